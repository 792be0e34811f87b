/*
 * A WPF view model base for a best-shot settings page that edits up to eight mask polygons on the
 * camera image, keeps them in sync with the camera and starts an external BestShotMatching.exe
 * process. Drawing events from the image control select or move a figure, and each figure is
 * encoded into a compact string and posted to adam.cgi inside a progress window. The camera's
 * application data is then read back and mask_area_info is refreshed as the baseline for later
 * change checks. Mask drawing areas 9 to 16 map in order to the eight MaskAreaCgi keys and the
 * eight mask_area_info slots, so every index shifts by 9 or by 8. Delete requests go through a
 * fixed order: NeedShowProgressWindow, ProgressDoWorkerInputParams, DetectionAreaClearBefore, then
 * DetectionAreaClearAfter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Web;
using System.Windows;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using DelegateCommand = Lorvolin.Bus.AdminConsole.ValraTra.Common.DelegateCommand;
using Lorvolin.Bus.AdminConsole.ValraTra.Converts;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.ExpandEnums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    /// <summary>
    /// Abstract page model: subclasses supply BestshotAplSource, AppDataTypeSetValue and can extend
    /// GetStartUpInfo, while this class handles the mask figures, the camera posts and the external
    /// matching process.
    /// </summary>
    public abstract class BestShotPageViewModelBase : BaseViewModel
    {
        #region 字段
        private string textUri;
        private string showBntText;
        private string showBntTip;
        private string showBntContent;
        private string cameraSetLabel;
        private string bsPictureQualityLabel;
        private string bsPictureQualityTip;
        private string bsFocusLabel;
        private string bsFocusTip;
        private string bsChangeMenuName;
        private string offFlg;
        private string onFlg;
        private bool toggleButtonChecked;
        private string aI_BestShotTitleLabel;
        private Visibility infoVisibility;
        private string aI_InfoTitleLabel;
        private string aI_InfoTitleTip;
        private bool isSettingPanelEnabled = true;
        private bool isBestShotBtnShowEnabled = true;
        private bool displayFlag = true;

        /// <summary>
        /// Handle of the running external matching process; null means none is running, which
        /// ShowBestshotBtnClick uses to choose between launching and focusing.
        /// </summary>
        public Process BestshotMatchingProcess;
        /// <summary>
        /// Mask area picked by the last selection, kept only within AreaId9..AreaId16;
        /// DeleteFigureDrawTypeAll acts as the "nothing selected" value after a clear, a delete or
        /// a reload.
        /// </summary>
        public DrawAreaT det_mask_area;
        /// <summary>
        /// Area whose image position is compared between drawing events to detect a move; it is
        /// reset from SecondSelected after each handled event.
        /// </summary>
        protected DrawAreaT SelectedArea;
        /// <summary>
        /// Copy of det_mask_area taken at selection time, used to restore SelectedArea once a move
        /// has been posted or no move was found.
        /// </summary>
        protected DrawAreaT SecondSelected;
        public bool m_IsJsonSuccess;
        /// <summary>
        /// True only while DetectionAreaClearAfter calls CameraModifyResultProcess, so that the
        /// delete-specific error text is chosen.
        /// </summary>
        public bool m_IsDelFlg;
        /// <summary>
        /// savePos holds the figure position last seen for SelectedArea and newPos the current one;
        /// a difference between them counts as a move that needs posting.
        /// </summary>
        protected string savePos = string.Empty;
        protected string newPos = string.Empty;
        /// <summary>
        /// Last known camera value for each of the eight mask keys, index = area id minus 9; a new
        /// value is sent or flagged only when it differs from this snapshot.
        /// </summary>
        public List<string> mask_area_info = new List<string>
        {
            string.Empty, string.Empty, string.Empty, string.Empty,
            string.Empty, string.Empty, string.Empty, string.Empty
        };
        #endregion

        #region P/Invoke声明
        /// <summary>
        /// Brings an existing window to the foreground; used to raise the already running matching
        /// process instead of starting a second copy.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SwitchToThisWindow")]
        public static extern void SwitchToThisWindow(IntPtr hWnd, bool fAltTab);
        #endregion

        #region 属性
        public string TextUri
        {
            get { return textUri; }
            set
            {
                textUri = value;
                OnPropertyChanged("TextUri");
            }
        }
        public string ShowBntText
        {
            get { return showBntText; }
            set
            {
                showBntText = value;
                OnPropertyChanged("ShowBntText");
            }
        }
        public string ShowBntTip
        {
            get { return showBntTip; }
            set
            {
                showBntTip = value;
                OnPropertyChanged("ShowBntTip");
            }
        }
        public string ShowBntContent
        {
            get { return showBntContent; }
            set
            {
                showBntContent = value;
                OnPropertyChanged("ShowBntContent");
            }
        }
        public string CameraSetLabel
        {
            get { return cameraSetLabel; }
            set
            {
                cameraSetLabel = value;
                OnPropertyChanged("CameraSetLabel");
            }
        }
        public bool IsSettingPanelEnabled
        {
            get { return isSettingPanelEnabled; }
            set
            {
                isSettingPanelEnabled = value;
                OnPropertyChanged("IsSettingPanelEnabled");
            }
        }
        public bool IsBestShotBtnShowEnabled
        {
            get { return isBestShotBtnShowEnabled; }
            set
            {
                isBestShotBtnShowEnabled = value;
                OnPropertyChanged("IsBestShotBtnShowEnabled");
            }
        }
        public string BsPictureQualityLabel
        {
            get { return bsPictureQualityLabel; }
            set
            {
                bsPictureQualityLabel = value;
                OnPropertyChanged("BsPictureQualityLabel");
            }
        }
        public string BsPictureQualityTip
        {
            get { return bsPictureQualityTip; }
            set
            {
                bsPictureQualityTip = value;
                OnPropertyChanged("BsPictureQualityTip");
            }
        }
        public string BsFocusLabel
        {
            get { return bsFocusLabel; }
            set
            {
                bsFocusLabel = value;
                OnPropertyChanged("BsFocusLabel");
            }
        }
        public string BsFocusTip
        {
            get { return bsFocusTip; }
            set
            {
                bsFocusTip = value;
                OnPropertyChanged("BsFocusTip");
            }
        }
        public string BsChangeMenuName
        {
            get { return bsChangeMenuName; }
            set
            {
                bsChangeMenuName = value;
                OnPropertyChanged("BsChangeMenuName");
            }
        }
        public string OffFlg
        {
            get { return offFlg; }
            set
            {
                offFlg = value;
                OnPropertyChanged("OffFlg");
            }
        }
        public string OnFlg
        {
            get { return onFlg; }
            set
            {
                onFlg = value;
                OnPropertyChanged("OnFlg");
            }
        }
        /// <summary>
        /// Toggling the panel also recalculates the floating-window controls and the info banner,
        /// and keeps DisplayFlag equal to the new value.
        /// </summary>
        public bool ToggleButtonChecked
        {
            get { return toggleButtonChecked; }
            set
            {
                toggleButtonChecked = value;
                // The field is assigned first because CtrlEnlargeControl reads ToggleButtonChecked
                // to decide SettingBtnVisibility.
                CtrlEnlargeControl(EnlargeThumbnailViewModel);
                // The info banner shows only when the panel is on, the camera settings are shown,
                // and the selected menu item has no related AI processing relay installed; every
                // other case collapses it.
                if (toggleButtonChecked && IsShowCameraSet &&
                    !CameraDataRes.IsRelevanceAiProcessingRelayInstall(GetEnlargeThumbnailViewMode().MenuViewModel.MenuSelectSubItem))
                {
                    InfoVisibility = Visibility.Visible;
                }
                else
                {
                    InfoVisibility = Visibility.Collapsed;
                }
                DisplayFlag = value;
                OnPropertyChanged("ToggleButtonChecked");
            }
        }
        /// <summary>
        /// Mirrors ToggleButtonChecked; the toggle setter writes it on every change.
        /// </summary>
        public bool DisplayFlag
        {
            get { return displayFlag; }
            set
            {
                displayFlag = value;
                OnPropertyChanged("DisplayFlag");
            }
        }
        public string AI_BestShotTitleLabel
        {
            get { return aI_BestShotTitleLabel; }
            set
            {
                aI_BestShotTitleLabel = value;
                OnPropertyChanged("AI_BestShotTitleLabel");
            }
        }
        public Visibility InfoVisibility
        {
            get { return infoVisibility; }
            set
            {
                infoVisibility = value;
                OnPropertyChanged("InfoVisibility");
            }
        }
        public string AI_InfoTitleLabel
        {
            get { return aI_InfoTitleLabel; }
            set
            {
                aI_InfoTitleLabel = value;
                OnPropertyChanged("AI_InfoTitleLabel");
            }
        }
        public string AI_InfoTitleTip
        {
            get { return aI_InfoTitleTip; }
            set
            {
                aI_InfoTitleTip = value;
                OnPropertyChanged("AI_InfoTitleTip");
            }
        }
        public DelegateCommand ChangePageCmd { get; set; }
        public ExpandAplSourceEnum BestshotAplSource { get; set; }
        public List<CgiReqT> cgiReqCheckList { get; set; }
        public ExpandDelegateCommand ShowBestshotBtnClickCommand { get; set; }
        public bool IsShowCameraSet { get; set; }
        protected string AppDataTypeSetValue { get; set; }
        #endregion

        public BestShotPageViewModelBase(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
            : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
        }

        #region 需要重写的方法
        /// <summary>
        /// 初始化画面CGI变量（必须重写且不能为空）
        /// </summary>
        public override void InitInfoByCameraData()
        {
            // IsAllModify passes through false before it settles at true, so this reset always
            // ends in the modified state whatever the value was before.
            IsAllModify = false;
            IsAllModify = true;
        }
        /// <summary>
        /// 初始化命令（必须重写且不能为空）
        /// </summary>
        public override void InitCommandByPage()
        {
            // The best-shot button launches or raises the external process; ChangePage is handled
            // by the base class.
            this.ShowBestshotBtnClickCommand = new ExpandDelegateCommand(ShowBestshotBtnClick);
            this.ChangePageCmd = new DelegateCommand(ChangePage);
        }
        /// <summary>
        /// 初始化画面说明文字（必须重写且不能为空）
        /// </summary>
        public override void InitLanguageByPage()
        {
            try
            {
                // Base strings are loaded first so the page-specific ones below take their place;
                // an exception part-way through is only logged, so the labels after it keep their
                // earlier values.
                base.InitLanguageByPage();
                ShowBntContent = CommonFunc.GetLanguageStr(82322);
                AI_BestShotTitleLabel = CommonFunc.GetLanguageStr(81867);
                AI_InfoTitleLabel = CommonFunc.GetLanguageStr(81855);
                AI_InfoTitleTip = CommonFunc.GetLanguageStr(81856);
                CameraSetLabel = CommonFunc.GetLanguageStr(81857);
                BsPictureQualityLabel = CommonFunc.GetLanguageStr(81861);
                BsPictureQualityTip = CommonFunc.GetLanguageStr(81862);
                // The focus label, tip and target menu depend on the camera's zoom type, so they
                // come from ShowZoomLink and not from fixed ids.
                ShowZoomLink();
                OffFlg = CommonFunc.GetLanguageStr(60505);
                OnFlg = CommonFunc.GetLanguageStr(60506);

                TextUri = "マスクエリアの設定";
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }
        public override void SetWindowRange(object obj)
        {
            // The floating window is fixed at 304 by 830 for this page.
            SetViewWidth(304);
            SetViewHeight(830);
        }
        /// <summary>
        /// 页面关闭（必须重写）
        /// </summary>
        /// <param name="obj"></param>
        public override void UnLoadedProcessByPage(object obj)
        {
            try
            {
                // The external matching process is stopped before the page unloads; if Kill
                // throws, the exception is logged and base.UnLoadedProcessByPage is skipped.
                if (this.BestshotMatchingProcess != null)
                {
                    this.BestshotMatchingProcess.Kill();
                }

                base.UnLoadedProcessByPage(obj);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }
        /// <summary>
        /// 初始化图形的事件
        /// </summary>
        /// <param name="areaEvent"></param>
        public override void DrawGraphicsEvent(AxIPROPSAPILib._IipropsapiCtrlEvents_OnFigureAreaIDEvent areaEvent)
        {
            try
            {
                base.DrawGraphicsEvent(areaEvent);
                // The current figure draw mode is captured here so it can be restored after a post
                // or after a non-mask event.
                DrawLineTypeT drawLineTypeT = DrawGraphicsHelper.GetFigureDrawType();//选择按钮的值

                // Selection is cleared up front; only a type-1 event with a non-zero id sets it
                // again.
                this.GetEnlargeThumbnailViewMode().IsSelected = false;
                // Type 1 with a non-zero id selects a figure; type 1 with id 0 clears the
                // selection and ends the handler without any post.
                if (areaEvent.type == 1)
                {
                    if (areaEvent.id != 0)
                    {
                        this.EnlargeThumbnailViewModel.DeleteBtnIsEnabled = true;
                        this.GetEnlargeThumbnailViewMode().IsSelected = true;
                        // Only ids 9..16 change det_mask_area; for any other id the previous mask
                        // selection is kept and copied to SecondSelected.
                        this.SetAreaEventSelected(areaEvent.id);
                        this.SecondSelected = det_mask_area;
                    }
                    else
                    {
                        // With nothing picked, the delete button stays usable only in delete-all
                        // mode (list key 1) and when IsPictures reports figures in areas 1..16.
                        if (EnlargeThumbnailViewModel.DeleteListSelectedItem != null &&
                        EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 1 &&
                        DrawGraphicsHelper.IsPictures(DrawAreaT.AreaId16, DrawAreaT.AreaId1))
                        {
                            EnlargeThumbnailViewModel.DeleteBtnIsEnabled = true;
                        }
                        else
                        {
                            EnlargeThumbnailViewModel.DeleteBtnIsEnabled = false;
                        }
                        //mask form全消去
                        this.det_mask_area = DrawAreaT.DeleteFigureDrawTypeAll;
                        return;
                    }
                }
                // The position of SelectedArea is compared with savePos to detect a move that did
                // not arrive as a type-2 event.
                this.newPos = DrawGraphicsHelper.GetFigureDrawImagePos(SelectedArea);
                //拖拽图形或中途选择图形后修改新的值
                if (areaEvent.type == 2 || (MyExtensions.IsNotNullOrEmpty(newPos) && !this.savePos.Equals(this.newPos)))
                {
                    // When a move is detected outside a type-2 event, the id is replaced by
                    // SelectedArea so that the moved figure is posted and not the id that raised
                    // the event.
                    this.SaveMovePos((DrawAreaT)areaEvent.id);
                    if (!this.savePos.Equals(newPos) && this.SelectedArea != DrawAreaT.DeleteFigureDrawTypeAll)
                    {
                        areaEvent.id = (int)this.SelectedArea;
                    }
                    
                    var detFlag = DrawAreaT.DeleteFigureDrawTypeAll;
                    // detFlag stays DeleteFigureDrawTypeAll unless the id is a mask area 9..16, in
                    // which case that area is posted.
                    SetAreaEventMouseDown(areaEvent.id,ref detFlag);

                    if (detFlag != DrawAreaT.DeleteFigureDrawTypeAll)
                    {
                        object[] objs;
                        List<DrawPointData> pos = new List<DrawPointData>();
                        pos = this.GetPosByAiVMD(detFlag);
                        string postDatas = string.Empty;
                        // Encoding: entry 0 is skipped, entry 1's X becomes a hex prefix, and each
                        // later point adds X then Y as three-digit zero-padded decimals. For
                        // example, prefix 5 with points (12,34) and (100,7) gives "5012034100007".
                        // Fewer than three entries sends "0", which GetMaskDetFlgXYInfo reads back
                        // as an empty figure.
                        if (pos != null && pos.Count > 2)
                        {
                            for (int i = 0; i < pos.Count; i++)
                            {
                                if (i == 0) { continue; }
                                if (i == 1) { postDatas = pos[i].X.ToHexStr(); }
                                else
                                {
                                    // PadLeft only widens; coordinates must stay within 0..999 to
                                    // keep the fixed six-character groups that the decoder splits
                                    // on.
                                    postDatas += Convert.ToString(pos[i].X).PadLeft(3, '0');
                                    postDatas += Convert.ToString(pos[i].Y).PadLeft(3, '0');
                                }
                            }
                        }
                        else {
                            postDatas = "0";
                        }
                        // Order matters: SetAnyTimePostGraphicsDoWork and
                        // SetAnyTimePostGraphicsCompleted read back area, encoded string and draw
                        // mode by index 0, 1 and 2.
                        objs = new object[3] { detFlag, postDatas,drawLineTypeT };
                        ProgressWindowHelper.ShowProgressWindowOpened(new DoWorkEventHandler(SetAnyTimePostGraphicsDoWork), new RunWorkerCompletedEventHandler(SetAnyTimePostGraphicsCompleted), this.EnlargeThumbnailViewModel, CommonFunc.GetLanguageStr(60560), true, objs);
                    }
                    else
                    {
                        // A moved figure outside the mask areas is not posted; only the delete
                        // button state and the draw mode are restored.
                        if (this.EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 1)
                        {
                            this.EnlargeThumbnailViewModel.DeleteBtnIsEnabled = true;
                        }
                        DrawGraphicsHelper.SetFigureDrawType(drawLineTypeT);
                    }
                }
                else
                {
                    // With no move, the baseline is reset to the selected figure's current
                    // position so the next event compares against it.
                    this.SelectedArea = this.SecondSelected;
                    this.savePos = DrawGraphicsHelper.GetFigureDrawImagePos(this.SelectedArea);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }
        public override void DrawGraphics(object obj)
        {
            base.DrawGraphics(obj);
            try
            {
                // Drawing is enabled in the non-detection mode, so figures can be selected and
                // moved on this page.
                DrawGraphicsHelper.SetFigureDrawEnable(DrawFigureEnableT.FigureDrawEnableOn);
                DrawGraphicsHelper.SetFigureDrawType(DrawLineTypeT.FigureDrawType_NotDetection);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// 切换页面时执行
        /// </summary>
        /// <param name="obj"></param>
        public override void SelectDrawGraphics(object obj)
        {
            base.SelectDrawGraphics(obj);
            try
            {
                DrawGraphicsHelper.SelectedGraphics();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// 画面加载时的工程（必须重写且不能为空）
        /// </summary>
        /// <param name="obj"></param>
        public override void LoadedProcessByPage(object obj)
        {
            try
            {
                base.LoadedProcessByPage(obj);

                // Each load starts with the panel off, which through the setter also collapses the
                // info banner.
                this.ToggleButtonChecked = false;
                this.DisplayFlag = ToggleButtonChecked;

                // The mask snapshot is taken before any drawing so that later edits are compared
                // with the camera's current values.
                SetMaskAreaInfo();
                // Coordinate and line-style lists are cleared so that figures from a previous page
                // are not reused before SetKentiByAiVMD rebuilds them.
                EnlargeThumbnailViewModel.CoordinateList = null;
                EnlargeThumbnailViewModel.LineStyleList = null;
                EnlargeThumbnailViewModel.CoordinateLineType = null;

                SetKentiByAiVMD();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// 获取CGI变量集合（必须重写且不能为空）
        /// </summary>
        /// <returns></returns>
        public override List<CgiReqT> GetCgiReqCheckList()
        {
            // Only keys that CgiParamMgr reports the camera supports are kept; an empty base list
            // gives an empty result.
            return m_CgiReqCheckList.FindAll(cgi => CgiParamMgr.IsCameraSupport(cgi));
        }
        /// <summary>
        /// 设置按钮点击之前的初期化画面数据（可选）
        /// </summary>
        public override void InitDataBeforeSetBtnClick()
        {
            InitDeleteBtnEnabledBeforeSetBtnClick();
        }
        /// <summary>
        /// 插入结果处理（可选）
        /// </summary>
        public override void CameraModifyResultProcessBefore()
        {
            // ProgressCompletedExecute starts true and becomes false only if reading the
            // application data back fails or an exception occurs; a failed earlier response
            // returns early and keeps it true.
            this.ProgressCompletedExecute = true;

            try
            {
                base.CameraModifyResultProcessBefore();

                if (!HttpHelper.IsResponseCode(HttpRes))
                {
                    return;
                }

                // Item1 is the HTTP status and Item2 the application data string; both must be
                // good before the camera data and the mask snapshot are refreshed.
                Tuple<string, string> t = HttpPrepareDataHelper.GetApplicationData(string.Empty);
                this.HttpRes = t.Item1;
                if (!(HttpHelper.IsResponseCode(t.Item1) && !string.IsNullOrEmpty(t.Item2)))
                {
                    this.ProgressCompletedExecute = false;
                    return;
                }

                SetBaseData(t.Item2);
                SetMaskAreaInfo();

                // After a successful reload no mask figure counts as selected.
                this.det_mask_area = DrawAreaT.DeleteFigureDrawTypeAll;
            }
            catch (Exception ex)
            {
                this.ProgressCompletedExecute = false;
                LogHelper.WriteLog(ex);
            }
        }
        /// <summary>
        /// 重写图形绘制用变量状态的初期值(左右滚动画面切换调用)
        /// </summary>
        public override void ResetFigureDrawType()
        {
            try
            {
                base.ResetFigureDrawType();
                var dt = DrawGraphicsHelper.GetFigureDrawType();
                // Select-graphics mode survives a page scroll; every other mode falls back to
                // non-detection.
                if (dt != DrawLineTypeT.FigureDrawType_SelectGraphics)
                {
                    DrawGraphicsHelper.SetFigureDrawType(DrawLineTypeT.FigureDrawType_NotDetection);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }
        /// <summary>
        /// 控制浮动窗口（可选）
        /// </summary>
        /// <param name="vm"></param>
        public override void CtrlEnlargeControl(EnlargeThumbnailViewModel vm)
        {
            // The view-dependent part runs only when IsLoadedFlag is false; SettingBtnVisibility
            // below is updated in both cases.
            if (!IsLoadedFlag())
            {
                base.CtrlEnlargeControl(vm);
                // When the area is blacked out, the face/vehicle/human view is hidden and the
                // best-shot button disabled; otherwise both are restored.
                if (GetEnlargeThumbnailViewMode().IsAreaBlack)
                {
                    vm.FaceVehicleHumanViewVisible = Visibility.Collapsed;
                    this.IsBestShotBtnShowEnabled = false;
                }
                else
                {
                    vm.FaceVehicleHumanViewVisible = Visibility.Visible;
                    this.IsBestShotBtnShowEnabled = true;
                }
            }
            vm.SettingBtnVisibility = this.ToggleButtonChecked ? Visibility.Visible : Visibility.Collapsed;
        }
        /// <summary>
        /// 初始化控件（可选）
        /// </summary>
        public override void InitPsApiControlSource()
        {
            GetEnlargeThumbnailViewMode().BtnDrawType = DrawLineTypeT.FigureDrawType_NotDetection;
            // The index passes through -1 before it lands on 0, so selecting the first source is a
            // real change even if the index was already 0.
            GetEnlargeThumbnailViewMode().PsApiFaceVehicleHumanControlIndex = -1;
            GetEnlargeThumbnailViewMode().PsApiFaceVehicleHumanControlIndex = 0;

            GetEnlargeThumbnailViewMode().RefreshLineTypeByBtn(null);

            // The page-specific defaults are set before the base initialisation runs.
            base.InitPsApiControlSource();
        }
        /// <summary>
        /// 进度条DoWork时入参格式化
        /// </summary>
        /// <param name="param"></param>
        public override void ProgressDoWorkerInputParams(object param)
        {
            // Selection and the delete button are reset before any delete, so a repeated click
            // cannot act on the removed figure.
            this.GetEnlargeThumbnailViewMode().IsSelected = false;
            this.GetEnlargeThumbnailViewMode().DeleteBtnIsEnabled = false;

            #region 根据格式化参数
            var dtFlg = DrawAreaT.DeleteFigureDrawTypeAll;
            var dataStr = string.Empty;
            var cgiReq = CgiReqT.mask_area1;
            // List key 1 means delete all: every figure is removed, the drawing data is reset, and
            // each of the eight mask keys is sent as 0.
            if (GetEnlargeThumbnailViewMode().DeleteListSelectedItem.Value.Key == 1)
            {
                DrawGraphicsHelper.DeleteFigureDraw(DrawAreaT.DeleteFigureDrawTypeAll);

                this.ClearInitDataForAiVMD(GetEnlargeThumbnailViewMode());//模拟初始描画区域图形
                this.InitDataForAiVMD(GetEnlargeThumbnailViewMode(), "AI_OTHER");

                dataStr = HttpPrepareDataHelper.GetDescriptionByInfo(ExpandAppMethodType.AppMethodPost, typeof(ExpandAppMethodType));

                for (int i = 0; i < MaskAreaCgi.Length; i++)
                {
                    // Each key adds ",{key:0}", and a single "}" follows the loop, the same layout
                    // as the single-area payload below.
                    dataStr += ",{" + CgiParamMgr.SetKey(MaskAreaCgi[i]) + ":0}";
                }
                dataStr += "}";
            }

            // List key 0 deletes only the selected mask area; if none is selected, dataStr stays
            // empty, dtFlg stays at the "all" value and cgiReq stays mask_area1.
            if (GetEnlargeThumbnailViewMode().DeleteListSelectedItem.Value.Key == 0)//判断是否是当前画面的按钮
            {
                for (DrawAreaT i = DrawAreaT.AreaId9; i <= DrawAreaT.AreaId16; i++)//根据判断删除对应图形
                {
                    if (this.det_mask_area == i)
                    {
                        dtFlg = i;

                        // The key index is area minus 9, so AreaId11 sends mask_area3 with value
                        // 0.
                        dataStr = HttpPrepareDataHelper.GetDescriptionByInfo(ExpandAppMethodType.AppMethodPost,
                                               typeof(ExpandAppMethodType))
                                           + ",{" + CgiParamMgr.SetKey(MaskAreaCgi[(int)i - 9]) + ":0}}";
                        cgiReq = MaskAreaCgi[(int)i - 9];
                        DrawGraphicsHelper.DeleteFigureDraw(i);
                        break;
                    }
                }
                // Stored positions for the deleted area are reset so a redraw does not bring the
                // figure back.
                GetEnlargeThumbnailViewMode().ResetPosByInitData(this.det_mask_area, false, GetPointCountNumber());
            }
            var data = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByStr(
                HttpPrepareDataHelper.ToBase64(dataStr, false));

            // InputParams layout: 0 is the post dictionary used by DetectionAreaClearBefore, 1 is
            // the area id, and 2 is the key that DetectionAreaClearAfter checks after a single
            // delete.
            InputParams = new object[]
            {
                data, (int)dtFlg, cgiReq,
            };
            #endregion
        }
        /// <summary>
        /// 描画区域数据清除(发送cgi之前处理,可选)
        /// </summary>
        public override void DetectionAreaClearBefore()
        {
            // HttpPost returns several values; only the first, the status, is kept and later read
            // by DetectionAreaClearAfter.
            HttpRes = HttpHelper.HttpPost("adam.cgi", (Dictionary<string, string>)this.InputParams[0])[0];
            if (HttpHelper.IsResponseCode(HttpRes))
            {
                //获取摄像机数据，并进行数据重绘
                GetCameraDataForBestShot();
            }
        }

        /// <summary>
        /// 描画区域数据清除(发送cgi之后处理,可选)
        /// </summary>
        public override void DetectionAreaClearAfter()
        {
            List<CgiParamModel> setToCameraCgiParamModelList = new List<CgiParamModel>();
            // The draw mode is saved before the reload and redraw and restored at the end of this
            // method.
            var drawType = DrawGraphicsHelper.GetFigureDrawType();
            if (HttpHelper.IsResponseCode(HttpRes))
            {
                this.det_mask_area = DrawAreaT.DeleteFigureDrawTypeAll;

                // Delete-all compares all eight areas with the snapshot; a single delete checks
                // only the key stored in InputParams[2].
                if (GetEnlargeThumbnailViewMode().DeleteListSelectedItem.Value.Key == 1)
                {
                    setToCameraCgiParamModelList = MageDeleteCgiList();
                }

                if (GetEnlargeThumbnailViewMode().DeleteListSelectedItem.Value.Key == 0)
                {
                    setToCameraCgiParamModelList.Add(CgiParamMgr.GetCgiParamModel((CgiReqT)this.InputParams[2]));
                }
                // The baseline is set to a fixed value so the next drawing event is compared
                // against it and not against the deleted figure's position.
                savePos = "00";
            }
            // The flag is set only around the result call so that the delete-specific message is
            // used, then cleared.
            m_IsDelFlg = true;
            CameraModifyResultProcess(HttpRes, setToCameraCgiParamModelList);
            // Drawing data is reset and rebuilt from the reloaded camera data in both the success
            // and the failure case.
            this.ClearInitDataForAiVMD(GetEnlargeThumbnailViewMode());

            this.SetKentiByAiVMD();
            DrawGraphicsHelper.SetFigureDrawType(drawType);
            m_IsDelFlg = false;
        }

        /// <summary>
        /// 设置AI检测描画颜色(必须重写)
        /// </summary>
        public override void GetAiDetectionCmdColor(bool isOn, ref DrawAttributeDetectionT[] detection, ref DrawAttributeDetectionT command, ref DrawColorT? color, ref DrawColorT?[] colorArry)
        {
            // Only the frame colour is set; the detection arrays and command are left as the
            // caller passed them.
            color = DrawColorT.Color_Blue;//画框的颜色
        }
        /// <summary>
        /// ai描绘时，判断是否需要重新根据坐标画图形（请注意方法意义）
        /// </summary>
        /// <returns></returns>
        public override bool IsReDrawImagePosFigureDrawAiVMD()
        {
            return true;
        }
        /// <summary>
        ///是否为图形画面（可选）
        /// </summary>
        /// <returns></returns>
        public override bool IsGraphicsPage()
        {
            return true;
        }
        /// <summary>
        /// camera设置处理（可选）
        /// </summary>
        /// <param name="changedDic"></param>
        public override string CameraModifyHttpProcess(Dictionary<string, string> changedDic)
        {
            // "200" is returned unchanged when the dictionary yields nothing to send, so an empty
            // change set counts as success without a request; an exception returns an empty
            // string.
            string httpRes = "200";
            try
            {
                string strData1 = string.Empty;
                var data2 = string.Empty;

                // Each entry adds ",{key:value}"; for example {a:1, b:2} gives ",{a:1},{b:2}"
                // before the prefix and the closing brace are added.
                GetPostInfo(changedDic, ref strData1);

                var retDic = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(strData1))
                {
                    retDic.Clear();
                    strData1 = HttpPrepareDataHelper.GetDescriptionByInfo(ExpandAppMethodType.AppMethodPost,
                                           typeof(ExpandAppMethodType))
                                       + strData1
                                       + "}";

                    data2 = HttpPrepareDataHelper.ToBase64(strData1, false);
                    // The subclass-defined data type value selects the target application of the
                    // post.
                    var dataTypeSetValue = this.AppDataTypeSetValue;
                    var data = data2;

                    retDic = HttpPrepareDataHelper.GetPostData(AppMethodNameT.sendDataToAdamApplication,
                        string.Empty, AppDataTypeT.AppDataType_0, dataTypeSetValue, string.Empty, data);
                    // 发送cgi
                    httpRes = HttpHelper.HttpPost("adam.cgi", retDic)[0];
                }
                // This early return gives the same value as the final return; both pass the
                // failing status to the caller.
                if (!HttpHelper.IsResponseCode(httpRes))
                {
                    return httpRes;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
                httpRes = string.Empty;
            }
            return httpRes;
        }

        /// <summary>
        /// 画面返回结果处理
        /// </summary>
        /// <param name="httpRes"></param>
        /// <param name="setToCameraCgiParamModelList"></param>
        /// <returns></returns>
        public override bool CameraModifyResultProcess(string httpRes, List<CgiParamModel> setToCameraCgiParamModelList)
        {
            //成功失败标志初始化
            bool isSuccess = false;
            try
            {
                //正常返回处理
                if (HttpHelper.IsResponseCode(httpRes))
                {
                    //判断成功与否
                    isSuccess = this.IsAllChangedSuccess(setToCameraCgiParamModelList);
                }
                //结果错误处理
                if (this.UpdateInfoAction != null)
                {
                    // The message helpers take isSuccess by reference and can change it before it
                    // is reported and returned.
                    string err = string.Empty;
                    if (m_IsDelFlg)
                        err = this.GetDelErrorMsg(httpRes, ref isSuccess);
                    else
                        err = this.GetErrorMsg(httpRes, ref isSuccess);
                    this.UpdateInfoAction(err, isSuccess);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            return isSuccess;
        }
        /// <summary>
        /// 进度条出现的条件（必须重写）
        /// </summary>
        /// <returns></returns>
        public override bool NeedShowProgressWindow()
        {
            // With no figure picked and no mask area selected, only delete-all mode continues;
            // single delete with nothing selected stops here without a prompt.
            if (!this.GetEnlargeThumbnailViewMode().IsSelected &&
                this.det_mask_area == DrawAreaT.DeleteFigureDrawTypeAll)//当无按钮选择状态及未框选图形时
            {
                if (this.GetEnlargeThumbnailViewMode().DeleteListSelectedItem.Value.Key != 1)
                {
                    //终止后续处理
                    return false;
                }
            }

            // Every delete that reaches this point needs the user's Yes; any other answer stops
            // the delete.
            var ret = CommonFunc.ShowMessageWindow(this.EnlargeThumbnailViewModel.EnlargeWindow, 
                new List<object> { 60602 }, MessageBoxButton.YesNo);
            if (ret != MessageBoxResult.Yes)
            {
                //终止后续处理
                return false;
            }
            return true;
        }

        /// <summary>
        /// 设置选中值(可选)
        /// </summary>
        /// <param name="areaEventId"></param>
        public override void SetAreaEventSelected(int areaEventId)
        {
            // Ids 9..16 are the mask areas; any other id leaves det_mask_area unchanged.
            if (9 <= areaEventId && areaEventId <= 16)
            {
                this.det_mask_area = (DrawAreaT)areaEventId;
            }
        }

        /// <summary>
        /// 设置鼠标按下状态(可选)
        /// </summary>
        /// <param name="areaEventId"></param>
        /// <param name="dtFlg"></param>
        public override void SetAreaEventMouseDown(int areaEventId, ref DrawAreaT dtFlg)
        {
            // Same range as SetAreaEventSelected; outside it dtFlg keeps the caller's value, which
            // tells the caller not to post.
            if (9 <= areaEventId && areaEventId <= 16)
            {
                dtFlg = (DrawAreaT)areaEventId;
            }
        }

        /// <summary>
        /// 获取Cgi信息(可选)
        /// </summary>
        /// <param name="drawArea"></param>
        /// <returns></returns>
        public override List<DrawPointData> GetJsonDataForDrawGraphicsByPage(DrawAreaT drawArea)
        {
            // Area ids 9..16 become mask numbers 1..8; any other id gives an empty list from
            // GetMaskDetFlgXYInfo.
            var coordInfo = GetMaskDetFlgXYInfo((int)drawArea - 8);
            return coordInfo;
        }

        /// <summary>
        /// 根据画面ID取得对应的XY坐标画图形(可选)
        /// </summary>
        /// <param name="areaId"></param>
        /// <returns></returns>
        public override List<DrawPointData> GetAreaXYByPage(int areaId)
        {
            // Areas 1..8 have no mask data and return an empty list; ids above 16 also end up
            // empty because GetMaskDetFlgXYInfo accepts only 1..8.
            if (areaId > 8)
                return this.GetMaskDetFlgXYInfo(areaId - 8);
            return new List<DrawPointData>();
        }

        /// <summary>
        /// 初始化描绘有效区域(可选)
        /// </summary>
        public override void InitDrawGraphByPage()
        {
            // The base drawing area is closed, and figures are drawn per area by
            // SetDrawGraphicsByPage.
            DrawGraphicsHelper.CloseDrawGraphics(EnlargeThumbnailViewModel);
        }

        /// <summary>
        /// 初始化取得坐标(可选)
        /// </summary>
        public override void InitAreaXYByPage()
        {
            InitAreaXY(EnlargeThumbnailViewModel, "AI_OTHER", DrawAreaT.DeleteFigureDrawTypeAll);
        }

        /// <summary>
        /// 画面图形初始化及判断是否进行图形刷新(左右滚动画面切换调用,可选)
        /// </summary>
        /// <param name="nowLineType"></param>
        public override void SetDrawGraphicsByPage(DrawLineTypeT nowLineType)
        {
            // All 16 areas are redrawn on every page switch, whatever nowLineType is.
            this.DrawAllArea();
        }
        #endregion
        #region 需要共通的的固有方法

        /// <summary>
        /// 获取摄像机数据，用于重绘mask区域
        /// </summary>
        public virtual void GetCameraDataForBestShot()
        {
            // Item1 is the HTTP status and Item2 the data; a bad status or empty data reports an
            // error and leaves the camera data unchanged.
            var item2 = HttpPrepareDataHelper.GetApplicationData(string.Empty);
            HttpRes = item2.Item1;
            if (!HttpHelper.IsResponseCode(HttpRes) || string.IsNullOrEmpty(item2.Item2))
            {
                //更新异常消息
                UpdateInfoAction(CommonFunc.GetErrorMsg<HttpStatusCodeT>(HttpRes), false);
                return;
            }
            SetBaseData(item2.Item2);
        }

        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="json"></param>
        public void SetBaseData(string json)
        {
            // The JSON is parsed into a dictionary and loaded into CameraDataRes, from which
            // CgiParamMgr then reads the mask values.
            Dictionary<string, AppJsonData> jsonDic = new Dictionary<string, AppJsonData>();
            HttpHelper.IsInitJson(json, ref jsonDic);
            CameraDataRes.ExpandInitCameraData(jsonDic, true);
        }

        /// <summary>
        /// 初始化16个区域线型
        /// </summary>
        private void DrawAllArea()
        {
            try
            {
                // Every area 1..16 gets solid line style 0; areas without coordinates only get the
                // style, and the others are drawn as figures.
                InitLiveControlByArea(DrawLineStyleT.LineType_0, DrawAreaT.AreaId1);
                InitLiveControlByArea(DrawLineStyleT.LineType_0, DrawAreaT.AreaId2);
                InitLiveControlByArea(DrawLineStyleT.LineType_0, DrawAreaT.AreaId3);
                InitLiveControlByArea(DrawLineStyleT.LineType_0, DrawAreaT.AreaId4);
                InitLiveControlByArea(DrawLineStyleT.LineType_0, DrawAreaT.AreaId5);
                InitLiveControlByArea(DrawLineStyleT.LineType_0, DrawAreaT.AreaId6);
                InitLiveControlByArea(DrawLineStyleT.LineType_0, DrawAreaT.AreaId7);
                InitLiveControlByArea(DrawLineStyleT.LineType_0, DrawAreaT.AreaId8);
                InitLiveControlByArea(DrawLineStyleT.LineType_0, DrawAreaT.AreaId9);
                InitLiveControlByArea(DrawLineStyleT.LineType_0, DrawAreaT.AreaId10);
                InitLiveControlByArea(DrawLineStyleT.LineType_0, DrawAreaT.AreaId11);
                InitLiveControlByArea(DrawLineStyleT.LineType_0, DrawAreaT.AreaId12);
                InitLiveControlByArea(DrawLineStyleT.LineType_0, DrawAreaT.AreaId13);
                InitLiveControlByArea(DrawLineStyleT.LineType_0, DrawAreaT.AreaId14);
                InitLiveControlByArea(DrawLineStyleT.LineType_0, DrawAreaT.AreaId15);
                InitLiveControlByArea(DrawLineStyleT.LineType_0, DrawAreaT.AreaId16);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }
        /// <summary>
        /// 根据区域数据设置线型或描绘图形
        /// </summary>
        /// <param name="lineStyle"></param>
        /// <param name="area"></param>
        /// <returns></returns>
        private bool InitLiveControlByArea(DrawLineStyleT lineStyle, DrawAreaT area)
        {
            var ret = true;
            List<int> zeroIndex = new List<int>();
            int tIndex = 0;
            try
            {
                // Slot 0 of the shared line-style list is overwritten for each area in turn, so it
                // holds the style of the area handled last.
                this.EnlargeThumbnailViewModel.LineStyleList[0] = lineStyle;
                // An area that IsZero reports as empty gets only a line style, with drawing on and
                // non-detection mode, and no figure.
                if (this.IsZero(area, false))
                {
                    DrawGraphicsHelper.SetFigureDrawEnable(DrawFigureEnableT.FigureDrawEnableOn);
                    DrawGraphicsHelper.SetLineStyle(new List<DrawAreaT> { area },
                        new List<DrawLineStyleT> { lineStyle });
                    DrawGraphicsHelper.SetFigureDrawType(DrawLineTypeT.FigureDrawType_NotDetection);
                }
                else
                {
                    // CoordinateListAIVMDCount is indexed by area minus 1 and holds the start
                    // index and point count within CoordinateListInit.
                    var begin = this.EnlargeThumbnailViewModel.CoordinateListAIVMDCount[(int)area - 1][0];
                    var cnt = this.EnlargeThumbnailViewModel.CoordinateListAIVMDCount[(int)area - 1][1];
                    var detPoint = new List<DrawPointData>();

                    for (int i = begin; i < (begin + cnt); i++)
                    {
                        // zeroIndex is cleared at each valid point, so after the loop it holds
                        // only the run of invalid points at the end.
                        if (!this.EnlargeThumbnailViewModel.CoordinateListInit[i].IsValid)
                        {
                            zeroIndex.Add(tIndex);
                        }
                        else
                        {
                            zeroIndex.Clear();
                        }
                        tIndex++;
                        detPoint.Add(this.EnlargeThumbnailViewModel.CoordinateListInit[i]);
                    }

                    // Trailing invalid points are cut off: validity T,F,T,F,F gives zeroIndex
                    // [3,4], so only the first three points are kept, including the invalid one in
                    // the middle.
                    if (zeroIndex.Count > 0)
                    {
                        while (detPoint.Count > zeroIndex[0])
                        {
                            detPoint.RemoveAt(detPoint.Count - 1);
                        }
                    }

                    // The trimmed points are drawn in the requested style as a non-detection
                    // figure; failures are logged and the method still returns true.
                    DrawGraphicsHelper.DrawGrapics(
                        this.EditBoxModelFigureDraw(detPoint, 0x00FF0000, (int)lineStyle, area,
                        this.EnlargeThumbnailViewModel,
                        DrawLineTypeT.FigureDrawType_NotDetection));
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            return ret;
        }

        /// <summary>
        /// 取得mask画图图形坐标(通过cgi)
        /// </summary>
        /// <param name="iNo"></param>
        /// <returns></returns>
        private List<DrawPointData> GetMaskDetFlgXYInfo(int iNo)
        {
            var ret = new List<DrawPointData>();
            try
            {
                string mask_det;

                mask_det = string.Empty;

                // Mask numbers outside 1..8 leave mask_det empty, which returns an empty list.
                if (iNo >= 1 && iNo <= 8)
                {
                    mask_det = CgiParamMgr.GetStrValue(MaskAreaCgi[iNo - 1]);
                }
                // "0" is the value written for an empty mask, so it decodes to no points.
                if (string.IsNullOrEmpty(mask_det) || mask_det == "0")
                {
                    return ret;
                }

                // The first two entries mirror the encoder: a placeholder and the one-character
                // hex prefix; the prefix must be a single character for the six-character groups
                // to line up.
                if (mask_det.Length > 2)
                {
                    ret.Add(new DrawPointData(0, false));
                    ret.Add(new DrawPointData(mask_det.Substring(0, 1).ToIntHex(), true));
                }

                // Groups of six digits start after the prefix and any leftover characters are
                // ignored; "5012034100007" has length 13, so (13-1)/6 = 2 points: (12,34) and
                // (100,7).
                int iCnt = (mask_det.Length - 1) / 6;
                for (int i = 0; i < iCnt; i++)
                {
                    ret.Add(new DrawPointData(Convert.ToInt32(mask_det.Substring(1 + i * 6, 3)),
                        Convert.ToInt32(mask_det.Substring(1 + i * 6 + 3, 3))));
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            return ret;
        }

        /// <summary>
        /// 设置删除cgi值(全删除)
        /// </summary>
        /// <param name="cgiReqList"></param>
        /// <param name="cgiList"></param>
        private void SetValueDeleteCgiList(CgiReqT[] cgiReqList, ref List<CgiParamModel> cgiList)
        {
            try
            {
                var cnt = 0;
                // All figure positions are refreshed from the image first so that the encoding
                // below uses the figures as they are drawn now.
                this.EnlargeThumbnailViewModel.ReDrawImagePosFigureDrawAiVMD(true, DrawAreaT.AreaId1, DrawAreaT.AreaId16);
                foreach (var cgiReq in cgiReqList)
                {
                    List<DrawPointData> pos = new List<DrawPointData>();//点数据
                    // The eight keys map in order to areas 9..16, so cnt + 9 selects the figure
                    // for the current key.
                    pos = this.GetPosByAiVMD(((DrawAreaT)cnt + 9));
                    var result = CgiParamMgr.GetCgiParamModel(cgiReq);
                    string postDatas = string.Empty;
                    // Same encoding as in DrawGraphicsEvent: hex prefix from entry 1, then
                    // three-digit X and Y per point, or "0" when there are fewer than three
                    // entries.
                    if (pos != null && pos.Count > 2)
                    {
                        for (int i = 0; i < pos.Count; i++)
                        {
                            if (i == 0) { continue; }
                            if (i == 1) { postDatas = pos[i].X.ToHexStr(); }
                            else
                            {
                                postDatas += Convert.ToString(pos[i].X).PadLeft(3, '0');
                                postDatas += Convert.ToString(pos[i].Y).PadLeft(3, '0');
                            }
                        }
                    }
                    else {
                        postDatas = "0";
                    }

                    // Only values that differ from the snapshot are set; an unchanged value is set
                    // to null, for example an empty area whose snapshot is already "0".
                    if (this.mask_area_info[cnt] != postDatas)
                    {
                        result.SetValue = postDatas;
                    }
                    else {
                        result.SetValue = null;
                    }
                    cgiList.Add(result);
                    cnt++;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }
        /// <summary>
        /// DoWrok后的行为
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void SetAnyTimePostGraphicsCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            object[] inParams = ProgressWindowHelper.GetInParams();
            try
            {
                // The progress window closes first; the finally block clears the busy state on
                // every path, including the early return.
                ProgressWindowHelper.Close();

                // A failed post or reload only reports an error; the snapshot, the draw mode and
                // the selection baseline stay as they were.
                if (!HttpHelper.IsResponseCode(this.HttpRes))
                {
                    bool setResult1 = false;
                    if (this.UpdateInfoAction != null)
                    {
                        string err1 = String.Empty;
                        err1 = this.GetErrorMsg(HttpRes,ref setResult1);
                        this.UpdateInfoAction(err1, setResult1);
                    }
                    return;
                }

                var t = (DrawAreaT)inParams[0];
                var postDatas = Convert.ToString(inParams[1]);
                DrawLineTypeT drawLineTypeT = (DrawLineTypeT)inParams[2];
                // The snapshot is refreshed from the reloaded camera data before this area's value
                // is compared with it.
                this.SetMaskAreaInfo();
                bool setResult = true;
                var retMask = CgiParamMgr.GetStrValue(MaskAreaCgi[(int)t - 9]);

                // If the camera's stored value differs from the snapshot, the area is redrawn from
                // camera data and the result reported as failed; otherwise select-graphics mode is
                // reapplied so the figure stays selected.
                if (retMask != null && !retMask.Equals(this.mask_area_info[(int)t - 9]))
                {
                    setResult = false;
                    this.CameraDataReDraw(t);
                }
                else
                {
                    if (DrawGraphicsHelper.GetFigureDrawType() == DrawLineTypeT.FigureDrawType_SelectGraphics)
                    {
                        DrawGraphicsHelper.SelectedGraphics();
                    }
                }
                var err = this.GetErrorMsg(HttpRes,ref setResult);
                this.UpdateInfoAction(err, setResult);

                // The slot is then set to the string that was sent, which becomes the baseline for
                // later comparisons.
                this.mask_area_info[(int)t - 9] = postDatas;
                if (this.EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 1)
                {
                    this.EnlargeThumbnailViewModel.DeleteBtnIsEnabled = true;
                }
                DrawGraphicsHelper.SetFigureDrawType(drawLineTypeT);

                // Resetting the selection and position baseline stops the next drawing event from
                // treating this figure as moved again.
                this.SelectedArea = this.SecondSelected;
                this.savePos = DrawGraphicsHelper.GetFigureDrawImagePos(this.SelectedArea);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            finally
            {
                ProgressWindowHelper.ClearBusyStatus();
            }
        }
        /// <summary>
        /// 执行命令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void SetAnyTimePostGraphicsDoWork(object sender, DoWorkEventArgs e)
        {
            object[] inParams = ProgressWindowHelper.GetInParams();
            try
            {
                var t = (DrawAreaT)inParams[0];
                var postDatas = Convert.ToString(inParams[1]);
                // The payload sets a single mask key, with index area minus 9, to the encoded
                // figure string, using the same layout as the delete payloads.
                var retDic = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByStr(
                    HttpPrepareDataHelper.ToBase64(HttpPrepareDataHelper.GetDescriptionByInfo(ExpandAppMethodType.AppMethodPost,typeof(ExpandAppMethodType)) + ",{" + CgiParamMgr.SetKey(MaskAreaCgi[(int)t - 9]) + ":" + postDatas + "}}", false));
                // HttpRes holds the latest status, which SetAnyTimePostGraphicsCompleted checks to
                // choose between error and success handling.
                this.HttpRes = HttpHelper.HttpPost("adam.cgi", retDic)[0];
                if(!HttpHelper.IsResponseCode(HttpRes))
                {
                    return;
                }
                // After a successful post the application data is read again so that the values
                // compared in the completed handler come from the camera.
                var tResMask = HttpPrepareDataHelper.GetApplicationData(string.Empty);
                this.HttpRes = Convert.ToString(tResMask.Item1);
                if (!(HttpHelper.IsResponseCode(tResMask.Item1) && !string.IsNullOrEmpty(tResMask.Item2)))
                {
                    return;
                }
                SetBaseData(tResMask.Item2);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }
        /// <summary>
        /// 摄画面数据重绘
        /// </summary>
        private void CameraDataReDraw(DrawAreaT area)
        {
            // The "all" value is not a single figure, so there is nothing to redraw.
            if (area == DrawAreaT.DeleteFigureDrawTypeAll)
            {
                return;
            }
            // The area's camera value is decoded to points and converted to an image position
            // string for that one figure.
            var coordInfo = this.GetMaskDetFlgXYInfo((int)area - 8);
            DrawGraphicsHelper.SetFigureDrawImagePos(new List<DrawAreaT> { area },
                new List<string> { DrawGraphicsHelper.EditPosByJson(coordInfo, GetEnlargeThumbnailViewMode()) });
        }
        /// <summary>
        ///  设置Bestshot开启时控件状态的设置
        /// </summary>
        protected void SetControlEnabledByFaceBestShot(bool isEnabled)
        {
            try
            {
                // A blacked-out area keeps the best-shot button disabled even when isEnabled is
                // true.
                if (GetEnlargeThumbnailViewMode().IsAreaBlack)
                {
                    //不可见
                    this.IsBestShotBtnShowEnabled = false;
                }
                else
                {
                    this.IsBestShotBtnShowEnabled = isEnabled;
                }
                // While the external process runs, these controls are disabled together; its exit
                // handler enables them again.
                this.IsSettingPanelEnabled = isEnabled;
                this.EnlargeThumbnailViewModel.IsExpendOpenEnabled = isEnabled;
                this.EnlargeThumbnailViewModel.IsSearchDropDownEnabled = isEnabled;
                this.EnlargeThumbnailViewModel.MenuViewModel.IsMenuEnabled = isEnabled;
                this.EnlargeThumbnailViewModel.SettingButtonEnable = isEnabled;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        protected void GetPostInfo(Dictionary<string, string> dic, ref string strData1)
        {
            try
            {

                // A null dictionary leaves strData1 unchanged, which CameraModifyHttpProcess
                // treats as nothing to send.
                if (dic == null)
                {
                    return;
                }
                foreach (var kvp in dic)
                {
                    strData1 = strData1 + ",{" + kvp.Key + ":" + kvp.Value + "}";
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        protected void SetMaskAreaInfo()
        {
            try
            {
                // Fills all eight slots from the current camera data in MaskAreaCgi order; an
                // exception stops the loop and keeps the older values in the remaining slots.
                for (int i = 0; i < 8; i++)
                {
                    this.mask_area_info[i] = CgiParamMgr.GetStrValue(MaskAreaCgi[i]);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// DetectionAreaClear发送用cgi集合
        /// </summary>
        protected List<CgiParamModel> MageDeleteCgiList()
        {
            List<CgiParamModel> result = new List<CgiParamModel>();
            try
            {
                // The list is built with one model per mask key, whose SetValue is null when that
                // area did not change.
                this.SetValueDeleteCgiList(MaskAreaCgi, ref result);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            return result;
        }

        protected void ShowZoomLink()
        {
            // Zoom types not listed keep the current menu name, label and tip.
            switch (ConvertUtil.GetZoomType())
            {
                case ZoomTypeT.ZoomFocusAdjust:
                    BsChangeMenuName = "SettingPage_ZoomOrFocus";
                    BsFocusLabel = CommonFunc.GetLanguageStr(81865);
                    BsFocusTip = CommonFunc.GetLanguageStr(81866);
                    break;
                case ZoomTypeT.EXOpticalZoomBackFocus:
                    BsChangeMenuName = "SettingPage_ExZoomOrFocus";
                    BsFocusLabel = CommonFunc.GetLanguageStr(81912);
                    BsFocusTip = CommonFunc.GetLanguageStr(81913);
                    break;
                case ZoomTypeT.EXOpticalZoom:
                    BsChangeMenuName = "SettingPage_ExZoomOrFocus";
                    BsFocusLabel = CommonFunc.GetLanguageStr(81910);
                    BsFocusTip = CommonFunc.GetLanguageStr(81911);
                    break;
                case ZoomTypeT.EXZoom:
                    BsChangeMenuName = "SettingPage_ExZoomOrFocus";
                    BsFocusLabel = CommonFunc.GetLanguageStr(81903);
                    BsFocusTip = CommonFunc.GetLanguageStr(81921);
                    break;
                case ZoomTypeT.OnlyBackFocus:
                    BsChangeMenuName = "SettingPage_ExZoomOrFocus";
                    BsFocusLabel = CommonFunc.GetLanguageStr(81925);
                    BsFocusTip = CommonFunc.GetLanguageStr(81926);
                    break;
            }
        }
        /// <summary>
        /// 关闭时相应动作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void BestShotMatchingProcess_Exited(object sender, EventArgs e)
        {
            try
            {
                //关闭句柄
                this.BestshotMatchingProcess = null;
                // Clearing the handle lets the next button click start a new process, and the page
                // controls are enabled again.
                SetControlEnabledByFaceBestShot(true);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }
        /// <summary>
        /// BestShotMatching.exe の起動値: the camera login, channel, fonts, options and which
        /// best-shot application (people, vehicle, face) starts it; subclasses add their own values.
        /// </summary>
        /// <param name="obj">the guidance flag source (null: no guidance)</param>
        protected virtual BestShotMatchingStartUpClass GetStartUpInfo(object obj)
        {
            // Connection data, camera identity, fonts, options and channel are copied into the
            // start-up object that ShowBestshotBtnClick serialises.
            HttpData httpData = CameraParamDatas.GetHttpData();
            BestShotMatchingStartUpClass startUpInfo = new BestShotMatchingStartUpClass();
            startUpInfo.No = CameraParamDatas.GetCameraIndexNo();
            startUpInfo.IpAddress = httpData.IpAddress;
            startUpInfo.HttpPort = httpData.HttpPort;
            startUpInfo.HttpsState = httpData.HttpsState;
            startUpInfo.NetworkTP = httpData.NetworkTP;
            startUpInfo.UserName = httpData.UserName;
            startUpInfo.Password = httpData.Password.ConvertToString();
            startUpInfo.MacAddress = CameraParamDatas.GetMacAddress();
            startUpInfo.Model = CameraParamDatas.GetWholeModel();
            startUpInfo.CameraType = CameraParamDatas.GetCameraTypeInfo();
            startUpInfo.InstallId = HttpPrepareDataHelper.GetCurrentExtAppDataInstallId();
            startUpInfo.FontName = SharedInstance.StdFontFaceName;
            startUpInfo.FontSize = (float)SharedInstance.FontSize14px;
            startUpInfo.OptionDataClass = CameraParamDatas.GetOptionDataClass();
            startUpInfo.CameraChannelNo = (int)CameraParamDatas.GetCameraChannelNo();
            // The subclass's source value tells the external process which kind of best-shot
            // application to open.
            startUpInfo.BestshotAplSource = (int)this.BestshotAplSource;
            return startUpInfo;
        }
        /// <summary>
        /// 点击事件
        /// </summary>
        /// <param name="obj"></param>
        protected void ShowBestshotBtnClick(object obj)
        {
            try
            {
                // Only one process is kept: a second click brings the existing window to the front
                // and starts nothing.
                if (this.BestshotMatchingProcess != null)
                {
                    //保证窗体操作弹出
                    SwitchToThisWindow(this.BestshotMatchingProcess.MainWindowHandle, true);
                    return;
                }
                else
                {
                    //相对路径
                    string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BestShotMatching.exe");
                    if (File.Exists(filePath))
                    {
                        ProcessStartInfo processStartInfo = new ProcessStartInfo(filePath);
                        BestShotMatchingStartUpClass startUpInfo = GetStartUpInfo(obj);
                        StringBuilder arguments = new StringBuilder();
                        arguments.Append("\"");
                        // The start-up object is serialised to binary, Base64-encoded and then
                        // URL-encoded so that characters such as + / = pass as one quoted
                        // argument.
                        arguments.Append(HttpUtility.UrlEncode(Convert.ToBase64String(SerializeHelper.SerializeToBinary(startUpInfo))));
                        arguments.Append("\"");
                        processStartInfo.Arguments = arguments.ToString();
                        // Process.Start can return null; the controls are disabled and the exit
                        // handler attached only when a process object is returned.
                        this.BestshotMatchingProcess = Process.Start(processStartInfo);
                        if (this.BestshotMatchingProcess != null)
                        {
                            SetControlEnabledByFaceBestShot(false);
                            // Without EnableRaisingEvents the Exited event would not fire, and the
                            // controls would stay disabled after the process closes.
                            this.BestshotMatchingProcess.EnableRaisingEvents = true;
                            this.BestshotMatchingProcess.Exited += new EventHandler(BestShotMatchingProcess_Exited);
                        }
                    }
                    else
                    {
                        //不存在则关闭句柄，当前画面相应控件状态恢复为true
                        this.BestshotMatchingProcess = null;
                        SetControlEnabledByFaceBestShot(true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any start failure resets the handle and enables the controls again, so the
                // button can be tried again.
                this.BestshotMatchingProcess = null;
                SetControlEnabledByFaceBestShot(true);
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// mask区域用cgi
        /// </summary>
        static readonly CgiReqT[] MaskAreaCgi = new CgiReqT[]{
            CgiReqT.mask_area1
            ,CgiReqT.mask_area2
            ,CgiReqT.mask_area3
            ,CgiReqT.mask_area4
            ,CgiReqT.mask_area5
            ,CgiReqT.mask_area6
            ,CgiReqT.mask_area7
            ,CgiReqT.mask_area8};

        #endregion
    }

}
