/*
 * Drives the AI status-change detection pages shown beside the enlarged camera view. It sizes and
 * places the settings panel, reads detection and learning figures from the camera's CGI
 * parameters, and draws them on the DrawGraphicsExtHelper held by the EnlargeThumbnailViewModel.
 * When a polygon is finished or moved, DrawGraphicsExtHelper_DrawOverEvent posts the new figure to
 * adam.cgi and reloads the cached parameters through GetAiStatusChangeData; if the post fails, it
 * restores the stored figure. Loading runs LoadedProcessByPage and then
 * AiStatusChangeDetLoadedEvent, which ends by configuring an AI Processing relay sub-camera;
 * UnLoadedProcessByPage clears that sub-camera again. Much of the UI state changed here, such as
 * the delete button and the selected area, belongs to the enlarge view model rather than to this
 * class.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net;
using System.Security;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Enum;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.View;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    /// <summary>
    /// The virtual members ResetSize, AiStatusChangeDetLoadedEvent, SetStartUpPoint, SetPageMargin
    /// and SetWindowStartupLocation let a page replace single steps of the loading and placement
    /// flow while keeping the rest.
    /// </summary>
    public class AI_StatusChangeDetBaseViewModel : WindowBaseViewModel
    {
        /// <summary>
        /// Key passed to CommonFunc.ChkDecode when decoding the camera user name and password read
        /// from the AI Processing relay application data.
        /// </summary>
        private const string CredentialDecodeKey = "<credential-decode-key>";

        protected string _cameraIpAddress { get; set; }

        private string m_title = "";
        /// <summary>
        /// Setters in this class raise PropertyChanged on every assignment, even when the new value
        /// equals the old one, so assigning the same value again still notifies bindings.
        /// </summary>
        public string Title
        {
            get => m_title;
            set
            {
                m_title = value;
                OnPropertyChanged("Title");
            }
        }


        private int m_fontSizeType = 1;
        public int FontSizeType
        {
            get => m_fontSizeType;
            set => m_fontSizeType = value;
        }

        private double m_viewTop;

        public double ViewTop
        {
            get { return m_viewTop; }
            set
            {
                m_viewTop = value;
                OnPropertyChanged("ViewTop");
            }
        }

        // 页面是否加载完毕
        private bool pageIsLoaded;

        public bool PageIsLoaded
        {
            get { return pageIsLoaded; }
            set
            {
                pageIsLoaded = value;
                OnPropertyChanged("PageIsLoaded");
            }
        }

        private double m_viewLeft;

        public double ViewLeft
        {
            get { return m_viewLeft; }
            set
            {
                m_viewLeft = value;
                OnPropertyChanged("ViewLeft");
            }
        }

        #region 设定画面布局

        private Thickness settingPage_Margin;

        public Thickness SettingPage_Margin
        {
            get { return settingPage_Margin; }
            set
            {
                settingPage_Margin = value;
                OnPropertyChanged("SettingPage_Margin");
            }
        }

        private double settingPageBorderWidth;

        /// <summary>
        /// Width of the settings panel, set from the window scaling when the window opens.
        /// </summary>
        public double SettingPageBorderWidth
        {
            get { return settingPageBorderWidth; }
            set
            {
                settingPageBorderWidth = value;
                OnPropertyChanged("SettingPageBorderWidth");
            }
        }

        /// <summary>
        /// The live resolution was already set to the large stream once.
        /// </summary>
        private bool IsInitCameraResolution;

        private bool settingButtonEnable;

        public bool SettingButtonEnable
        {
            get
            {
                return settingButtonEnable;
            }
            set
            {
                settingButtonEnable = value;
                OnPropertyChanged("SettingButtonEnable");
            }
        }

        private double settingButtonHeight = 40;

        public double SettingButtonHeight
        {
            get
            {
                return settingButtonHeight;
            }
            set
            {
                settingButtonHeight = value;
                OnPropertyChanged("SettingButtonHeight");
            }
        }

        private double settingButtonWidth = 180;

        public double SettingButtonWidth
        {
            get
            {
                return settingButtonWidth;
            }
            set
            {
                settingButtonWidth = value;
                OnPropertyChanged("SettingButtonWidth");
            }
        }

        private string demoWindowTitle;

        public string DemoWindowTitle
        {
            get { return demoWindowTitle; }
            set
            {
                demoWindowTitle = value;
                OnPropertyChanged("DemoWindowTitle");
            }
        }

        private bool m_isDoneButtonClick;
        public bool IsDoneButtonClick
        {
            get { return m_isDoneButtonClick; }
            set
            {
                m_isDoneButtonClick = value;
                OnPropertyChanged("IsDoneButtonClick");
            }
        }

        /// <summary>
        /// 当前窗口是否选择
        /// </summary>
        private bool isSelected = false;

        /// <summary>
        /// 当前窗口是否选择
        /// </summary>
        public bool IsSelected
        {
            get => isSelected;
            set => isSelected = value;
        }

        /// <summary>
        /// 当前窗口中已经选择的区域ID
        /// </summary>
        private DetectorDrawAreaEnum selectedAreaId = DetectorDrawAreaEnum.NOTHING;

        /// <summary>
        /// 当前窗口中已经选择的区域ID
        /// </summary>
        public DetectorDrawAreaEnum SelectedAreaId
        {
            get => selectedAreaId;
            set
            {
                selectedAreaId = value;
                // Any area other than NOTHING counts as a selection, and the delete button then
                // mirrors IsSelected, so selecting a shape enables delete and clearing the
                // selection disables it.
                if (selectedAreaId != DetectorDrawAreaEnum.NOTHING)
                {
                    IsSelected = true;
                }
                else
                {
                    IsSelected = false;
                }
                DeleteBtnIsEnabled = IsSelected;
                OnPropertyChanged(nameof(SelectedAreaId));
            }
        }

        private DetectorDrawAreaEnum drawAreaId = DetectorDrawAreaEnum.NOTHING;

        public DetectorDrawAreaEnum DrawAreaId
        {
            get => drawAreaId;
            set
            {
                drawAreaId = value;
                // This setter can only enable the delete button, and only when the delete-list
                // entry with key 1 is chosen; it never disables the button.
                if (DeleteListSelectedItem!= null && DeleteListSelectedItem.Value.Key == 1)
                {
                    DeleteBtnIsEnabled = true;
                }
                OnPropertyChanged(nameof(DrawAreaId));
            }
        }

        private bool deleteBtnIsEnabled;

        public bool DeleteBtnIsEnabled
        {
            get => deleteBtnIsEnabled;
            set
            {
                deleteBtnIsEnabled = value;
                OnPropertyChanged(nameof(DeleteBtnIsEnabled));
            }
        }

        private Dictionary<int, string> deleteAreaListSource;

        public Dictionary<int, string> DeleteAreaListSource
        {
            get
            {
                return deleteAreaListSource;
            }
            set
            {
                deleteAreaListSource = value;
                OnPropertyChanged("DeleteAreaListSource");
            }
        }

        private KeyValuePair<int, string>? deleteListSelectedItem;

        public KeyValuePair<int, string>? DeleteListSelectedItem
        {
            get { return deleteListSelectedItem; }
            set
            {
                deleteListSelectedItem = value;
                // A null item leaves the delete button unchanged. For the entry with key 1, the
                // button depends on whether any graphics are drawn on the shared helper; for any
                // other entry, it follows IsSelected.
                if (value != null)
                {
                    if (value.Value.Key == 1)
                    {
                        DeleteBtnIsEnabled = GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.GraphicsIsExists();
                    }
                    else
                    {
                        DeleteBtnIsEnabled = IsSelected;
                    }
                }
                OnPropertyChanged("DeleteListSelectedItem");
            }
        }

        private bool initDefalutSelectedItemFlag;

        public bool InitDefalutSelectedItemFlag
        {
            get
            {
                return initDefalutSelectedItemFlag;
            }
            set
            {
                initDefalutSelectedItemFlag = value;
                OnPropertyChanged(nameof(InitDefalutSelectedItemFlag));
            }
        }
        /// <summary>
        ///     检测项 前时
        /// </summary>
        private bool detTimeIsChecked;

        public bool DetTimeIsChecked
        {
            get
            {
                return detTimeIsChecked;
            }
            set
            {
                detTimeIsChecked = value;
                OnPropertyChanged("DetTimeIsChecked");
            }
        }
        /// <summary>
        ///     检测项 被写体整体
        /// </summary>
        private bool detScoreIsChecked;

        public bool DetScoreIsChecked
        {
            get
            {
                return detScoreIsChecked;
            }
            set
            {
                detScoreIsChecked = value;
                OnPropertyChanged("DetScoreIsChecked");

            }
        }
        /// <summary>
        ///     检测项 区域
        /// </summary>
        private bool detAreaIsChecked;

        public bool DetAreaIsChecked
        {
            get
            {
                return detAreaIsChecked;
            }
            set
            {
                detAreaIsChecked = value;
                OnPropertyChanged("DetAreaIsChecked");

            }
        }
        /// <summary>
        ///     检测项 反转时
        /// </summary>
        private bool detInvIsChecked;

        public bool DetInvIsChecked
        {
            get
            {
                return detInvIsChecked;
            }
            set
            {
                detInvIsChecked = value;
                OnPropertyChanged("DetInvIsChecked");

            }
        }
        /// <summary>
        ///     检测项 残留时
        /// </summary>
        private bool detLeftIsChecked;

        public bool DetLeftIsChecked
        {
            get
            {
                return detLeftIsChecked;
            }
            set
            {
                detLeftIsChecked = value;
                OnPropertyChanged("DetLeftIsChecked");

            }
        }

        private DetectorDrawAreaEnum selectedDetArea;

        public DetectorDrawAreaEnum SelectedDetArea
        {
            get
            {
                return selectedDetArea;
            }
            set
            {
                selectedDetArea = value;
                OnPropertyChanged("SelectedDetArea");
            }
        }


        /// <summary>
        /// 学习模式选择项是否可用
        /// </summary>
        private bool learnModelStepControlEnabled = true;

        public bool LearnModelStepControlEnabled
        {
            get
            {
                return learnModelStepControlEnabled;
            }
            set
            {
                learnModelStepControlEnabled = value;
                OnPropertyChanged("LearnModelStepControlEnabled");
            }
        }

        private LearnModelT? gotoLearnModel;

        public LearnModelT? GotoLearnModel
        {
            get { return gotoLearnModel; }
            set { gotoLearnModel = value; OnPropertyChanged("GotoLearnModel"); }
        }


        private bool refreshLearnModel;

        /// <summary>
        /// Set to true after a successful learning command; because the setter always notifies,
        /// setting true again on a later success still raises PropertyChanged.
        /// </summary>
        public bool RefreshLearnModel
        {
            get { return refreshLearnModel; }
            set
            {
                refreshLearnModel = value;
                OnPropertyChanged("RefreshLearnModel");
            }
        }

        #endregion

        #region 命令

        public DelegateCommand DrawGraphicsCommand { get; set; }

        public DelegateCommand SelectDrawGraphicsCommand { get; set; }

        public DelegateCommand DetectionAreaClearCommand { get; set; }
        public DelegateCommand ShowDemoImageBtnClickCommand { get; set; }

        public DelegateCommand SettingLearnCommand { get; set; }

        public DelegateCommand CancelCommand { get; set; }


        #endregion

        /// <summary>
        /// True from the end of AiStatusChangeDetLoadedEvent until UnLoadedProcessByPage resets it.
        /// </summary>
        public bool IsAiStatusChangedLoaded;

        /// <summary>
        /// Each constructor matches a base constructor and then calls MakeFont once the base has
        /// been constructed.
        /// </summary>
        public AI_StatusChangeDetBaseViewModel()
        {
            this.MakeFont();
        }

        public AI_StatusChangeDetBaseViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel,
            Action<string, bool> setUpdateInfo) : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
            this.MakeFont();
        }

        public AI_StatusChangeDetBaseViewModel(EnlargeThumbnailViewModel vm) : base(vm)
        {
            this.MakeFont();

        }

        /// <summary>
        /// Undoes what CtrlEnlargeControl, LoadedProcessByPage and AiProcessingRelayProcess set up:
        /// the PS API panel shows again, the detector area and information panels hide, the
        /// expander closes, and the relay sub-camera data is cleared.
        /// </summary>
        public override void UnLoadedProcessByPage(object obj)
        {
            GetEnlargeThumbnailViewMode().PsApiVisibility = Visibility.Visible;
            GetEnlargeThumbnailViewMode().DetectorAreaVisibility = Visibility.Collapsed;
            IsAiStatusChangedLoaded = false;
            GetEnlargeThumbnailViewMode().InformationVisibility = Visibility.Collapsed;
            GetEnlargeThumbnailViewMode().AIStatusChangeExpanderOpened = false;
            CameraParamDatas.SetSubCameraData(null);
        }

        public override void InitCommandByPage()
        {
            // Only the demo-image and learning commands are created here; the other command
            // properties keep their current values.
            ShowDemoImageBtnClickCommand = new DelegateCommand(ShowDemoWindowCommandProcess);
            SettingLearnCommand = new DelegateCommand(SettingLearnCommandProcess);
        }

        public override void LoadedProcessByPage(object obj)
        {

            base.LoadedProcessByPage(obj);

            // 解除http回话个数限制
            if (ServicePointManager.DefaultConnectionLimit != 50)
            {
                ServicePointManager.DefaultConnectionLimit = 50;
            }

            // Calls the virtual loaded step, which a page may override; the base version sizes the
            // panel, sets the loaded flag and configures the relay sub-camera.
            AiStatusChangeDetLoadedEvent(obj);

            // Passing through -1 first guarantees that the following assignment of 0 is a real
            // change, even when the index was already 0.
            GetEnlargeThumbnailViewMode().DetControlIndex = -1;

            // 先触发值的变化，用于从画中画切换到单机切换时加载图片
            GetEnlargeThumbnailViewMode().DetControlIndex = 0;
            // The information panel and its expander are opened only for the guidance page; every
            // other page closes them.
            if (GetEnlargeThumbnailViewMode().GetCurrentViewModel() is AI_StatusChangeDetGuidanceViewModel)
            {
                GetEnlargeThumbnailViewMode().InformationVisibility = Visibility.Visible;
                GetEnlargeThumbnailViewMode().AIStatusChangeExpanderOpened = true;
            }
            else
            {
                GetEnlargeThumbnailViewMode().InformationVisibility = Visibility.Collapsed;
                GetEnlargeThumbnailViewMode().AIStatusChangeExpanderOpened = false;
            }
        }
        public override bool IsAiStatusChangePage()
        {
            // Besides returning true, this call disables the grid, Kbs and live-stream controls.
            // On the first call for this instance only, it switches the live resolution to the
            // standard H.264 size of the current image mode.
            GetEnlargeThumbnailViewMode().IsGridToggleButtonChecked = false;
            GetEnlargeThumbnailViewMode().GridToggleButtonIsEnabled = false;
            GetEnlargeThumbnailViewMode().KbsToggleButtonIsEnabled = false;
            GetEnlargeThumbnailViewMode().LiveStreamIsEnabled = false;

            if (!IsInitCameraResolution)
            {
                // 启动时初始化为大流
                IsInitCameraResolution = true;

                H264SizeT res = ImageModeInfoMgrBase.Instance.GetStandardH264Size(ImageModeInfoMgrBase.Instance.GetCurrentImageModeInfo().GetImageModeKey());
                EnumAttribute item = CommonResource.GetEnumAttributeByField(res);
                // IndexOf compares both key and label, so the item matches only an entry whose key
                // is the size's integer value and whose label is the same localized text;
                // otherwise the index becomes -1.
                KeyValuePair<int, string> selItem = new KeyValuePair<int, string>((int)res, CommonFunc.GetLanguageStr(item.LanId));

                GetEnlargeThumbnailViewMode().LiveStreamIndex = 0;
                GetEnlargeThumbnailViewMode().ResolutionItemSource = GetEnlargeThumbnailViewMode().GetResolutionItemSource();
                // Setting -1 before the found index makes the final assignment a change even when
                // that index was already selected.
                GetEnlargeThumbnailViewMode().LiveResolutionIndex = -1;
                GetEnlargeThumbnailViewMode().LiveResolutionIndex = GetEnlargeThumbnailViewMode().ResolutionItemSource.ToList().IndexOf(selItem);
            }
            return true;
        }
        public override void CtrlEnlargeControl(EnlargeThumbnailViewModel enlargeVM)
        {
            base.CtrlEnlargeControl(enlargeVM);
            // Swaps the PS API panel for the detector area panel; UnLoadedProcessByPage swaps them
            // back.
            GetEnlargeThumbnailViewMode().PsApiVisibility = Visibility.Collapsed;
            GetEnlargeThumbnailViewMode().DetectorAreaVisibility = Visibility.Visible;
        }

        public override void SetWindowRange(object obj)
        {
            SetViewWidth(380);
            SetViewHeight(830);

        }

        public override void InitLanguageByPage()
        {
            base.InitLanguageByPage();
            DemoWindowTitle = CommonFunc.GetLanguageStr(86536);
        }

        /// <summary>
        /// 获取学习模式名称
        /// </summary>
        /// <param name="learnNodelNo"></param>
        /// <returns></returns>
        protected string GetLearnModelName(string learnNodelNo = null)
        {
            // The camera's current learn model is read first and replaced by the argument only
            // when the argument is non-empty. "1" and "2" select Det_Name61 and Det_Name62; any
            // other value, including an empty one, falls through to Det_Name63. The chosen name
            // goes into the first placeholder of the localized prefix, so an argument of "2"
            // returns the prefix with Det_Name62's text inserted.
            string learnModelNo = CgiParamMgr.GetStrValue(CgiReqT.StatusChangeDet_Learn_Model);
            string strPrefix = CommonFunc.GetLanguageStr(85908);
            if (!learnNodelNo.IsNullOrEmpty())
            {
                learnModelNo = learnNodelNo;
            }

            string name;

            if (learnModelNo == "1")
            {
                name = CgiParamMgr.GetStrValue(CgiReqT.StatusChangeDet_Det_Name61);
            }
            else if (learnModelNo == "2")
            {
                name = CgiParamMgr.GetStrValue(CgiReqT.StatusChangeDet_Det_Name62);

            }
            else
            {
                name = CgiParamMgr.GetStrValue(CgiReqT.StatusChangeDet_Det_Name63);
            }

            return string.Format(strPrefix, name);
        }

        #region 命令处理

        private void ShowDemoWindowCommandProcess(object obj)
        {
            // Any exception from opening the demo is written to the log and not shown to the user.
            try
            {
                DrawGraphicsUtils.OpenLearnResDemo();
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, "");
            }
        }

        /// <summary>
        /// AI状态变化检测页面设定学习命令执行
        /// </summary>
        /// <param name="inParams"></param>
        private async void SettingLearnCommandProcess(object inParams)
        {
            try
            {
                string httpRes = string.Empty;
                Application.Current.Dispatcher.Invoke(delegate
                {
                    Window enlargeWindow = GetEnlargeThumbnailViewMode().EnlargeWindow;
                    ProgressWindowHelper.OpenProcessWindow(this, enlargeWindow,
                        CommonFunc.GetLanguageStr(60560));
                });
                // The post runs on a worker thread so the progress window stays responsive;
                // httpRes is captured by the lambda and read after the await.
                await Task.Run(() =>
                {
                    // Unlike RealTimeExecuteProgressDoWorkByPage, this adds "appMethod" to the
                    // caller's own dictionary. Add throws if the key is already there, and the
                    // outer catch logs it, closes the progress window and reports the error.
                    var inputParams = (Dictionary<string, string>)inParams;
                    inputParams.Add("appMethod", "set");

                    var param = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(inputParams);
       
                    // The first element of the HttpPost result is taken as the response text and
                    // checked below.
                    httpRes = HttpHelper.HttpPost("adam.cgi",
                        new[] { param, inputParams })[0];
                });
                // The progress window is closed before the result is inspected; the catch block
                // closes it as well, so it never stays open after an exception.
                ProgressWindowHelper.CloseProcessWindow();
                bool isSuccess = true;
                if (HttpHelper.IsResponseCode(httpRes))
                {
                    // On success the cached CGI data is reloaded first, so both the message and
                    // the redrawn learning rectangles use the new values; RefreshLearnModel then
                    // notifies listeners.
                    GetAiStatusChangeData();
                    UpdateInfoAction?.Invoke(GetErrorMsg(httpRes, ref isSuccess), true);

                    ReDrawLearningArea();
                    RefreshLearnModel = true;
                }
                else
                {
                    isSuccess = false;
                    UpdateInfoAction?.Invoke(GetErrorMsg(httpRes, ref isSuccess), false);
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, "");
                ProgressWindowHelper.CloseProcessWindow();
                UpdateInfoAction?.Invoke(e.Message, false);
            }
        }

        #endregion

        public virtual void ResetSize(bool isDrag = false)
        {
            GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.ResetSize(true, true);
        }

        public virtual void AiStatusChangeDetLoadedEvent(object obj)
        {
            // ViewWidth and ViewHeight take the enlarge window's actual size, and SetStartUpPoint
            // receives these same values.
            this.ViewWidth = GetEnlargeThumbnailViewMode().EnlargeWindow.ActualWidth;
            this.ViewHeight = GetEnlargeThumbnailViewMode().EnlargeWindow.ActualHeight;
            // The panel and buttons scale with CommonFunc.CalculationWidthScalingRatio. The panel
            // gets 36 fixed units on top of its scaled width: a ratio of 1.25 gives 304 × 1.25 +
            // 12 + 24 = 416. The buttons become 40 × 1.25 = 50 high and 180 × 1.25 = 225 wide.
            SettingPageBorderWidth = 304 * CommonFunc.CalculationWidthScalingRatio() + 12 + 24;
            SetStartUpPoint(this.ViewWidth, this.ViewHeight);
            Title = GetEnlargeThumbnailViewMode().TitleDispCameraInfo;

            this.WindowIsEnabled = true;

            SetPageMargin();

            SettingButtonHeight = 40 * CommonFunc.CalculationWidthScalingRatio();
            SettingButtonWidth = 180 * CommonFunc.CalculationWidthScalingRatio();
            SettingButtonEnable = true;
            this.IsDoneButtonClick = false;
            IsAiStatusChangedLoaded = true;

            // The delete button is changed only when nothing is drawn or the delete-list entry
            // with key 1 is chosen; it is then enabled exactly when graphics exist, so nothing
            // drawn gives false. In every other case its state is kept.
            if (!GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.GraphicsIsExists() ||
                (GetEnlargeThumbnailViewMode().DeleteListSelectedItemDet !=null && 
                GetEnlargeThumbnailViewMode().DeleteListSelectedItemDet.Value.Key == 1))
            {
                GetEnlargeThumbnailViewMode().DeleteBtnIsEnabled = GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.GraphicsIsExists();
            }

            // Runs on every load, so the relay sub-camera data and the live memo are rebuilt each
            // time the page opens.
            AiProcessingRelayProcess();
        }

        public override void InitInfoByCameraData()
        {
            // Loading camera data for this page uses the same reload that follows every successful
            // post.
            GetAiStatusChangeData();
        }

        public virtual void SetStartUpPoint(double width, double height)
        {
            double top;

            // When maximized, the view is centred on the primary screen; top is half the spare
            // height, or 0 if the view is taller than the screen. For example, a 1080 screen with
            // height 830 gives (1080 − 830) / 2 = 125. Left is centred the same way but not
            // clamped.
            if (EnlargeThumbnailViewModel.EnlargeWindow.WindowState == WindowState.Maximized)
            {
                top = SystemParameters.PrimaryScreenHeight - height;
                ViewTop = top < 0 ? 0 : top / 2;

                ViewLeft = (SystemParameters.PrimaryScreenWidth - width) / 2;
            }
            else
            {
                // Otherwise the view is centred on the enlarge window and only top is clamped at
                // 0. When called from AiStatusChangeDetLoadedEvent, width and height equal the
                // window's own size, so top and left become the window's Top and Left.
                top = EnlargeThumbnailViewModel.EnlargeWindow.Top +
                      (EnlargeThumbnailViewModel.EnlargeWindow.ActualHeight - height) / 2;

                ViewTop = top < 0 ? 0 : top;

                ViewLeft = EnlargeThumbnailViewModel.EnlargeWindow.Left +
                           (EnlargeThumbnailViewModel.EnlargeWindow.ActualWidth - width) / 2;
            }
        }

        public virtual void SetPageMargin()
        {
            SettingPage_Margin = GetNewMargin(12, 0, 7, 0);
        }

        public override string RealTimeExecuteProgressDoWorkByPage(string setParam, object inputParam = null)
        {
            string getAiStatusChangeDataErrMsg = string.Empty;
            // Parameters come from inputParam when one is given, otherwise from the first entry of
            // ProgressWindowHelper.GetInParams(); that entry must be a string dictionary.
            var paramObjs = inputParam != null ? new object[] { inputParam } : ProgressWindowHelper.GetInParams();
            // The parameters are copied into a new dictionary before appMethod is added, so the
            // caller's dictionary stays unchanged; the initializer still throws if the copy
            // already holds appMethod.
            var dic = new Dictionary<string, string>((Dictionary<string, string>)paramObjs[0])
            {
                { "appMethod", "set" }
            };
            var param = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(dic);
            // The response is kept in HttpRes. The return value is the reload error message after
            // a successful post and an empty string after a failed one, so callers must read
            // HttpRes to tell a failure apart.
            HttpRes = HttpHelper.HttpPost(setParam, new[] { param, dic })[0];
            if (HttpHelper.IsResponseCode(HttpRes))
            {
                getAiStatusChangeDataErrMsg = GetAiStatusChangeData();
            }

            return getAiStatusChangeDataErrMsg;
        }
      
        public override void LoadedProcessByPageGetCameraData(string installId)
        {
            base.LoadedProcessByPageGetCameraData(installId);

            // 获取学习模式的状态
            CameraDataRes.LearnModelStatus = HttpPrepareDataHelper.GetLearnedNo(installId);
        }

        /// <summary>
        /// Parses a figure string of 4-digit decimal fields into a closed outline whose last point
        /// repeats the first. A 16-character value holds two opposite corners, x1 y1 x2 y2,
        /// expanded to a rectangle: "0100020003000400" gives (100,200), (300,200), (300,400),
        /// (100,400), (100,200). Any other length is read as four corners from the first 32
        /// characters.
        /// </summary>
        public List<Point> GetDetFigAdminValue(CgiReqT cgiReq)
        {
            List<Point> pointList = new List<Point>();
            string figData = CgiParamMgr.GetStrValue(cgiReq);

            // An empty or all-zero 16-character value means no figure and gives an empty list. A
            // shorter non-empty string makes Substring throw, and a non-digit field makes
            // int.Parse throw.
            if (figData == "0000000000000000" || figData.IsNullOrEmpty())
            {
                return pointList;
            }

            if (figData.Length == 16)
            {
                pointList.Add(new Point(int.Parse(figData.Substring(0, 4)), int.Parse(figData.Substring(4, 4))));
                pointList.Add(new Point(int.Parse(figData.Substring(8, 4)), int.Parse(figData.Substring(4, 4))));
                pointList.Add(new Point(int.Parse(figData.Substring(8, 4)), int.Parse(figData.Substring(12, 4))));
                pointList.Add(new Point(int.Parse(figData.Substring(0, 4)), int.Parse(figData.Substring(12, 4))));
                pointList.Add(new Point(int.Parse(figData.Substring(0, 4)), int.Parse(figData.Substring(4, 4))));
            }
            else
            {
                pointList.Add(new Point(int.Parse(figData.Substring(0, 4)), int.Parse(figData.Substring(4, 4))));
                pointList.Add(new Point(int.Parse(figData.Substring(8, 4)), int.Parse(figData.Substring(12, 4))));
                pointList.Add(new Point(int.Parse(figData.Substring(16, 4)), int.Parse(figData.Substring(20, 4))));
                pointList.Add(new Point(int.Parse(figData.Substring(24, 4)), int.Parse(figData.Substring(28, 4))));
                pointList.Add(new Point(int.Parse(figData.Substring(0, 4)), int.Parse(figData.Substring(4, 4))));
            }

            return pointList;
        }

        public void InitDrawGraphicsExtHelper()
        {
            // The helper lives on the enlarge view model and is created only once. Its four events
            // are wired to this instance's handlers only at creation, so later page instances
            // reuse the first instance's subscriptions.
            if (GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper == null)
            {
                GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper = new DrawGraphicsExtHelper(GetEnlargeThumbnailViewMode());

                GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.SelectedEvent -= DrawGraphicsExtHelper_SelectedEvent;
                GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.DrawOverEvent -= DrawGraphicsExtHelper_DrawOverEvent;
                GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.DetAreaLoadedEvent -= DrawGraphicsExtHelper_DetAreaLoadedEvent;
                GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.LearningAreaLoadedEvent -= DrawGraphicsExtHelper_LearningAreaLoadedEvent;

                GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.IsShowGrid = true;
                GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.SelectedEvent += DrawGraphicsExtHelper_SelectedEvent;
                GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.DrawOverEvent += DrawGraphicsExtHelper_DrawOverEvent;
                GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.DetAreaLoadedEvent += DrawGraphicsExtHelper_DetAreaLoadedEvent;
                GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.LearningAreaLoadedEvent += DrawGraphicsExtHelper_LearningAreaLoadedEvent;
            }

            // The offset model is refreshed on every call whenever a current page view model
            // exists, including when the helper already existed.
            if (GetEnlargeThumbnailViewMode().GetCurrentViewModel() != null)
            {
                GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.RefreshOffsetModel(GetEnlargeThumbnailViewMode());
            }
        }

        /// <summary>
        /// AI Processing在画面上的免责条款，并且初始化AI Processing在画面上的数据
        /// </summary>
        private void AiProcessingRelayProcess()
        {
            string current_install_id = HttpPrepareDataHelper.GetCurrentExtAppDataInstallId();
            bool isAiInstall = false;
            var res = new Tuple<string, string>(string.Empty, string.Empty);
            string ipaddress = string.Empty;
            string portNo = "80";
            string cameraUser = string.Empty;
            string Protocol = "1";
            SecureString cameraPasword = new SecureString();

            // The camera number of the selected menu item picks one of four relay functions; when
            // that function is installed, its install id replaces the current extension app id.
            // Any other camera number leaves isAiInstall false, so no sub-camera data is set.
            switch (GetEnlargeThumbnailViewMode().MenuViewModel.MenuSelectSubItem.FunctionID.Value.ToCameraNo())
            {
                case AiProcessingRelayCameraNoT.Camera1:
                    isAiInstall = FunctionIDT.AiProcessingRelay.IsInstall();
                    if (isAiInstall)
                    {
                        current_install_id = FunctionIDT.AiProcessingRelay.ToInstallId();
                    }
                    break;
                case AiProcessingRelayCameraNoT.Camera2:
                    isAiInstall = FunctionIDT.AiProcessingRelay_Cam2.IsInstall();
                    if (isAiInstall)
                    {
                        current_install_id = FunctionIDT.AiProcessingRelay_Cam2.ToInstallId();
                    }
                    break;
                case AiProcessingRelayCameraNoT.Camera3:
                    isAiInstall = FunctionIDT.AiProcessingRelay_Cam3.IsInstall();
                    if (isAiInstall)
                    {
                        current_install_id = FunctionIDT.AiProcessingRelay_Cam3.ToInstallId();
                    }
                    break;
                case AiProcessingRelayCameraNoT.Camera4:
                    isAiInstall = FunctionIDT.AiProcessingRelay_Cam4.IsInstall();
                    if (isAiInstall)
                    {
                        current_install_id = FunctionIDT.AiProcessingRelay_Cam4.ToInstallId();
                    }
                    break;
            }

            // The memo is cleared first and shown again only when the relay application data was
            // read with a success response.
            GetEnlargeThumbnailViewMode().LiveControlMemoVisible = Visibility.Collapsed;
            GetEnlargeThumbnailViewMode().LiveControlMemo = string.Empty;
            if (isAiInstall)
            {
                res = HttpPrepareDataHelper.GetApplicationData(current_install_id);
                if (HttpHelper.IsResponseCode(res.Item1))
                {
                     Dictionary<string, AppJsonData> isInitDataJson = new Dictionary<string, AppJsonData>(StringComparer.OrdinalIgnoreCase);
                     Dictionary<string, AppJsonData> retJson = new Dictionary<string, AppJsonData>(StringComparer.OrdinalIgnoreCase);
                     HttpHelper.IsInitJson(res.Item2, ref isInitDataJson);
                    // If parsing leaves the dictionary null, the sub-camera is still set below
                    // with the defaults: empty address, port 80, empty user, empty password and
                    // protocol "1".
                    if (isInitDataJson != null)
                    {
                        foreach (KeyValuePair<string, AppJsonData> kvp in isInitDataJson)
                        {
                            retJson.Add(kvp.Key, kvp.Value);
                        }

                        if (isInitDataJson.ContainsKey("ipaddress"))
                        {
                            ipaddress = isInitDataJson["ipaddress"].value;
                        }

                        if (isInitDataJson.ContainsKey("portNo"))
                        {
                            // An empty port falls back to 80; a non-numeric port makes
                            // Convert.ToInt32 throw when the sub-camera data is built below.
                            portNo = isInitDataJson["portNo"].value.IsNullOrEmpty() ? "80" : isInitDataJson["portNo"].value;
                        }

                        if (isInitDataJson.ContainsKey("CameraUser"))
                        {
                            cameraUser = isInitDataJson["CameraUser"].value;
                            // User and password are read encoded and decoded with ChkDecode, using
                            // the class key and the encoded string's length.
                            cameraUser = CommonFunc.ChkDecode(cameraUser, CredentialDecodeKey, cameraUser.Length);
                        }

                        if (isInitDataJson.ContainsKey("cameraPassword"))
                        {
                            //密码解密
                            string pwdStr = isInitDataJson["cameraPassword"].value;
                            pwdStr = CommonFunc.ChkDecode(pwdStr, CredentialDecodeKey, pwdStr.Length);
                            string pwdp = pwdStr;
                            char[] pwd = pwdp.ToCharArray();
                            // The decoded password is copied into the SecureString one character
                            // at a time.
                            for (int j = 0; j < pwd.Length; j++)
                            {
                                var c = pwd[j];
                                cameraPasword.AppendChar(c);
                            }
                        }

                        if (isInitDataJson.ContainsKey("Protocol"))
                        {
                            Protocol = isInitDataJson["Protocol"].value;
                        }
                    }

                    // The second argument is the negation of Protocol.ToBool(), and the last is
                    // true when no address was found in the relay data.
                    CameraParamDatas.SetSubCameraData(new HttpData(true, !Protocol.ToBool(), ipaddress, Convert.ToInt32(portNo), cameraUser,
                    cameraPasword, string.IsNullOrEmpty(ipaddress)));

                    GetEnlargeThumbnailViewMode().LiveControlMemoVisible = Visibility.Visible;
                    GetEnlargeThumbnailViewMode().LiveControlMemo = CommonFunc.GetLanguageStr(80030);
                }
            }
        }

        /// <summary>
        /// 绘制检测区域时的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DrawGraphicsExtHelper_DetAreaLoadedEvent(object sender, EventArgs e)
        {
            ReDrawDetArea();
        }

        /// <summary>
        /// 绘制特征区域时的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DrawGraphicsExtHelper_LearningAreaLoadedEvent(object sender, EventArgs e)
        {
            ReDrawLearningArea();
        }

        public void DrawGraphicsExtHelper_SelectedEvent(object sender, EventArgs e)
        {
            // sender must be a SelectedGraphicsData; its area becomes SelectedAreaId, which also
            // updates this view model's IsSelected and delete button.
            SelectedGraphicsData selectedGraphicsData = (SelectedGraphicsData)sender;
            SelectedAreaId = selectedGraphicsData.Area;

            // A real selection is copied to the enlarge view model and enables its delete button.
            if (SelectedAreaId != DetectorDrawAreaEnum.NOTHING)
            {
                GetEnlargeThumbnailViewMode().LiveToControlSelectedDetArea = SelectedAreaId;
                GetEnlargeThumbnailViewMode().DeleteBtnIsEnabled = true;
            }
            else
            {
                // On deselection, the enlarge view model's selection and delete button are cleared
                // only when nothing is drawn or a delete-list entry other than key 1 is chosen.
                // With key 1 chosen and graphics present, they stay as they were.
                if (!GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.GraphicsIsExists() ||
                    (GetEnlargeThumbnailViewMode().DeleteListSelectedItemDet != null &&
                     GetEnlargeThumbnailViewMode().DeleteListSelectedItemDet.Value.Key != 1))
                {
                    if (GetEnlargeThumbnailViewMode().LiveToControlSelectedDetArea != DetectorDrawAreaEnum.NOTHING)
                    {
                        // Assigning null before NOTHING makes the second assignment a change, so
                        // anything that reacts to this property runs even though the final value
                        // repeats.
                        GetEnlargeThumbnailViewMode().LiveToControlSelectedDetArea = null;

                        GetEnlargeThumbnailViewMode().LiveToControlSelectedDetArea =
                            DetectorDrawAreaEnum.NOTHING;
                    }


                    GetEnlargeThumbnailViewMode().DeleteBtnIsEnabled = false;
                }

            }
        }

        /// <summary>
        /// CGI绘制数据和当前画面数据, 判断画面上的值是否已改变。误差1.5
        /// </summary>
        /// <param name="index">索引项:2=>22、det_fig22</param>
        /// <returns>True 变动了 False未变动</returns>
        private bool CheckSendPoint(DetectorDrawAreaEnum index)
        {
            // A figure counts as changed when its point count differs from the stored one or any
            // coordinate differs by more than 1.5. Against a stored X of 100, a drawn 101.4 is
            // unchanged and 101.6 is changed. Points are compared by list position, and index must
            // be a key of DicCgiReqInfo.
            double offset = 1.5;

            var tmpPolgonData = GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.GetPolgonPoints(index);

            var cgiReqT = DicCgiReqInfo[index];

            List<Point> tmpPoint = GetDetFigAdminValue(cgiReqT);

            if (tmpPolgonData[index].Count != tmpPoint.Count)
            {
                return true;
            }

            for (int i = 0; i < tmpPolgonData[index].Count; i++)
            {
                if (Math.Abs(tmpPolgonData[index][i].X - tmpPoint[i].X) > offset ||
                    Math.Abs(tmpPolgonData[index][i].Y - tmpPoint[i].Y) > offset)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 绘制结束或移动结束时的操作
        /// </summary>
        /// <param name="sender">区域</param>
        /// <param name="e"></param>
        public async void DrawGraphicsExtHelper_DrawOverEvent(object sender, EventArgs e)
        {
            // With the delete-list entry key 1 chosen, finishing any drawing enables the enlarge
            // view model's delete button before any other check.
            if (GetEnlargeThumbnailViewMode().DeleteListSelectedItemDet != null)
            {
                if (GetEnlargeThumbnailViewMode().DeleteListSelectedItemDet.Value.Key == 1)
                {
                    GetEnlargeThumbnailViewMode().DeleteBtnIsEnabled = true;
                }
            }

            // sender is a boxed int holding the area number; the same number forms the posted key,
            // so a sender of 3 is posted as det_fig3.
            DetectorDrawAreaEnum areaInt = (DetectorDrawAreaEnum)(int)sender;
            if (areaInt == DetectorDrawAreaEnum.NOTHING)
            {
                return;
            }

            var polgonData = GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.GetPolgonPoints(areaInt);

            // Nothing is posted when the shape has no points or matches the stored figure within
            // CheckSendPoint's tolerance.
            if (polgonData[areaInt].Count <= 0 ||
                !CheckSendPoint(areaInt))
            {
                return;
            }

            Application.Current.Dispatcher.Invoke(delegate
            {
                Window enlargeWindow = GetEnlargeThumbnailViewMode().EnlargeWindow;
                ProgressWindowHelper.OpenProcessWindow(this, enlargeWindow,
                    CommonFunc.GetLanguageStr(60560));
            });

            string ret = string.Empty;
            // Both the post and the follow-up reload run on a worker thread; only the response
            // text comes back, in ret.
            await Task.Run(() =>
            {
                Dictionary<string, string> poseNameAndParams =
                    HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(
                        new Dictionary<string, string>
                        {
                            { "appMethod", "set"},
                            { "det_fig" + ((int)sender).ToString(), GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.PointToString(polgonData[areaInt]) }
                        });

                ret = HttpHelper.HttpPost("adam.cgi", poseNameAndParams)[0];

                // Cached CGI values are reloaded only after a successful post, so after a failure
                // they still hold the figure stored before this edit.
                if (HttpHelper.IsResponseCode(ret))
                {
                    GetAiStatusChangeData();
                }
            });

            ProgressWindowHelper.CloseProcessWindow();

            bool isSuccess = false;
            if (!HttpHelper.IsResponseCode(ret))
            {
                if (UpdateInfoAction != null)
                {
                    string tmpErrMsg = string.Empty;

                    tmpErrMsg = GetErrorMsg(ret, ref isSuccess);

                    UpdateInfoAction.Invoke(tmpErrMsg, isSuccess);
                }

                // After a failure the error is reported, the drawn shape is removed, and the
                // previously stored figure is drawn back. If nothing was stored, the area stays
                // empty.
                var cgiReqT = DicCgiReqInfo[areaInt];
                List<Point> tmpPoint = GetDetFigAdminValue(cgiReqT);

                GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.RemovePolygonGraphics((DetectorDrawAreaEnum)(int)sender);

                // 出错重新绘制原来的图像
                if (tmpPoint.Count > 0)
                {
                    Application.Current.Dispatcher.Invoke(delegate
                    {
                        GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.SetPolgonPoints((DetectorDrawAreaEnum)(int)sender, tmpPoint);
                        GetEnlargeThumbnailViewMode().ResetSize(false);
                    });
                }

                return;
            }
            else
            {
                UpdateInfoAction?.Invoke(CommonFunc.GetErrorMsg<HttpStatusCodeT>(ret), true);
            }

            // On success the posted area becomes the enlarge view model's selected area and the
            // current page's SelectedDetArea; the cast requires the current page view model to be
            // of this class.
            GetEnlargeThumbnailViewMode().LiveToControlSelectedDetArea = areaInt;
            //双击图形框时，点击检测区域，这儿需要做比较判断
            AI_StatusChangeDetBaseViewModel _enlargeThumbnailViewModel = (AI_StatusChangeDetBaseViewModel)GetEnlargeThumbnailViewMode().GetCurrentViewModel();
            if (_enlargeThumbnailViewModel is AI_StatusChangeDetAreaSettingViewModel)
            {
                // Setting false and then true makes the value change each time, so anything
                // reacting to IsAllModify runs even if it was already true.
                GetEnlargeThumbnailViewMode().GetCurrentViewModel().IsAllModify = false;
                GetEnlargeThumbnailViewMode().GetCurrentViewModel().IsAllModify = true;
            }

            _enlargeThumbnailViewModel.SelectedDetArea = areaInt;
        }

        public void ReDrawDetArea()
        {
            if (GetEnlargeThumbnailViewMode() == null || GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper == null)
            {
                return;
            }

            List<Point> tmpPoint = new List<Point>();
            // Drawing is queued with BeginInvoke, so it runs later on the UI thread and this
            // method returns before the shapes change.
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                // The loop steps through the enum's underlying values, so every value from AreaId1
                // to AreaId16 must be a key of DicCgiReqInfo. Each area is removed and redrawn
                // only when a figure is stored, so an area cleared on the camera disappears from
                // the view.
                for (DetectorDrawAreaEnum i = DetectorDrawAreaEnum.AreaId1; i <= DetectorDrawAreaEnum.AreaId16; i++)
                {
                    var cgiReqT = DicCgiReqInfo[i];

                    tmpPoint = GetDetFigAdminValue(cgiReqT);

                    GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.RemovePolygonGraphics(i);

                    if (tmpPoint.Count > 0)
                    {
                        GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.SetPolgonPoints(i, tmpPoint);
                    }
                }

                // The size is reset once, after all sixteen areas have been placed.
                GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.ResetSize(true, true);
            }), null);
        }

        public void ReDrawLearningArea()
        {
            string learnModelStr = CgiParamMgr.GetStrValue(CgiReqT.StatusChangeDet_Learn_Model);

            if (GetEnlargeThumbnailViewMode() == null || GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper == null
                    || learnModelStr.IsNullOrEmpty())
            {
                return;
            }

            List<Point> tmpPoint = new List<Point>();

            // The learn model must parse as 1, 2 or 3, since it selects index learnModel − 1 of
            // each LearnFigDic array; for example, "2" selects the model2 learning figures.
            int learnModel = int.Parse(learnModelStr);

            // The title is set immediately, while the rectangles are drawn later through
            // BeginInvoke.
            GetEnlargeThumbnailViewMode().LearnModelNoTitle = GetLearnModelName();

            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                for (DetectorDrawAreaEnum i = DetectorDrawAreaEnum.AreaId1; i <= DetectorDrawAreaEnum.AreaId4; i++)
                {
                    var cgiReqT = LearnFigDic[i][learnModel - 1];

                    tmpPoint = GetDetFigAdminValue(cgiReqT);

                    GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.RemoveRectGraphics(i);

                    if (tmpPoint.Count > 0)
                    {
                        // Points 0 and 2 of the parsed outline are opposite corners, so a
                        // 16-character value x1 y1 x2 y2 yields the rectangle from (x1,y1) to
                        // (x2,y2).
                        GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.SetRectPoints(i, tmpPoint[0], tmpPoint[2], true, false);
                    }
                }

                GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.ResetSize(true, true);
            }), null);
        }

        public string GetAiStatusChangeData()
        {
            // Without a current extension app install id nothing is requested and "200" is
            // returned; otherwise the result is whatever error message InitApplicationData fills
            // in, empty if it sets none.
            if (HttpPrepareDataHelper.GetCurrentExtAppDataInstallId().IsNullOrEmpty())
            {
                return "200";
            }

            string getAiStatusChangedata_ErrorMsg = string.Empty;

            HttpPrepareDataHelper.InitApplicationData(out _, ref getAiStatusChangedata_ErrorMsg, "", false, false, true, true);

            return getAiStatusChangedata_ErrorMsg;
        }



        /// <summary>
        /// Maps each of the 16 detection areas to the CGI parameter holding its figure;
        /// ReDrawDetArea, CheckSendPoint and DrawGraphicsExtHelper_DrawOverEvent look areas up
        /// here.
        /// </summary>
        protected static Dictionary<DetectorDrawAreaEnum, CgiReqT>
           DicCgiReqInfo = new Dictionary<DetectorDrawAreaEnum, CgiReqT>()
           {
               { DetectorDrawAreaEnum.AreaId1, CgiReqT.StatusChangeDet_Det_Fig1},
               { DetectorDrawAreaEnum.AreaId2, CgiReqT.StatusChangeDet_Det_Fig2},
               { DetectorDrawAreaEnum.AreaId3, CgiReqT.StatusChangeDet_Det_Fig3},
               { DetectorDrawAreaEnum.AreaId4, CgiReqT.StatusChangeDet_Det_Fig4},
               { DetectorDrawAreaEnum.AreaId5, CgiReqT.StatusChangeDet_Det_Fig5},
               { DetectorDrawAreaEnum.AreaId6, CgiReqT.StatusChangeDet_Det_Fig6},
               { DetectorDrawAreaEnum.AreaId7, CgiReqT.StatusChangeDet_Det_Fig7},
               { DetectorDrawAreaEnum.AreaId8, CgiReqT.StatusChangeDet_Det_Fig8},
               { DetectorDrawAreaEnum.AreaId9, CgiReqT.StatusChangeDet_Det_Fig9},
               { DetectorDrawAreaEnum.AreaId10, CgiReqT.StatusChangeDet_Det_Fig10},
               { DetectorDrawAreaEnum.AreaId11, CgiReqT.StatusChangeDet_Det_Fig11},
               { DetectorDrawAreaEnum.AreaId12, CgiReqT.StatusChangeDet_Det_Fig12},
               { DetectorDrawAreaEnum.AreaId13, CgiReqT.StatusChangeDet_Det_Fig13},
               { DetectorDrawAreaEnum.AreaId14, CgiReqT.StatusChangeDet_Det_Fig14},
               { DetectorDrawAreaEnum.AreaId15, CgiReqT.StatusChangeDet_Det_Fig15},
               { DetectorDrawAreaEnum.AreaId16, CgiReqT.StatusChangeDet_Det_Fig16},
           };

        /// <summary>
        /// Maps the four learning areas to their figure parameters for learn models 1 to 3, indexed
        /// by model number minus 1.
        /// </summary>
        protected static Dictionary<DetectorDrawAreaEnum, CgiReqT[]>
            LearnFigDic = new Dictionary<DetectorDrawAreaEnum, CgiReqT[]>()
            {
                { DetectorDrawAreaEnum.AreaId1, new CgiReqT[]{CgiReqT.StatusChangeDet__model1_learn_fig1,CgiReqT.StatusChangeDet__model2_learn_fig1, CgiReqT.StatusChangeDet__model3_learn_fig1  } },
                { DetectorDrawAreaEnum.AreaId2, new CgiReqT[]{CgiReqT.StatusChangeDet__model1_learn_fig2,CgiReqT.StatusChangeDet__model2_learn_fig2, CgiReqT.StatusChangeDet__model3_learn_fig2  } },
                { DetectorDrawAreaEnum.AreaId3, new CgiReqT[]{CgiReqT.StatusChangeDet__model1_learn_fig3,CgiReqT.StatusChangeDet__model2_learn_fig3, CgiReqT.StatusChangeDet__model3_learn_fig3  } },
                { DetectorDrawAreaEnum.AreaId4, new CgiReqT[]{CgiReqT.StatusChangeDet__model1_learn_fig4,CgiReqT.StatusChangeDet__model2_learn_fig4, CgiReqT.StatusChangeDet__model3_learn_fig4  } },
            };

        public static bool IsLearningByThread = false;

        public virtual System.Windows.Shapes.Rectangle SetWindowStartupLocation(System.Windows.Window window, int width, int heigth)
        {
            int isTaken = 0;
            var thumbWindow = GetEnlargeThumbnailViewMode().EnlargeWindow;

            window.WindowStartupLocation = System.Windows.WindowStartupLocation.Manual;

            window.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;

            System.Windows.Shapes.Rectangle rectangle = null;

            // The DPI of the enlarge window converts the monitor's device pixels into WPF units
            // below.
            var dpi = VisualTreeHelper.GetDpi(thumbWindow);

            #region 获取ValraTra当前所在显示器的大小

            // Uses the monitor that holds the enlarge window, so the dialog is centred on that
            // screen's working area rather than on the primary screen.
            System.Windows.Forms.Screen screen = System.Windows.Forms.Screen.FromHandle(
                new System.Windows.Interop.WindowInteropHelper(thumbWindow).Handle);
            var bounds = new Rect(screen.WorkingArea.X, screen.WorkingArea.Y, screen.WorkingArea.Width, screen.WorkingArea.Height);
            #endregion

            #region 设置窗口的位置值,并计算是否超过屏幕外面
            // The working area is divided by PixelsPerDip and the window centred in it. A 1920 ×
            // 1040 area at the origin with PixelsPerDip 1.25 becomes 1536 × 832, so a 380 × 830
            // window gets left (1536 − 380) / 2 = 578 and top (832 − 830) / 2 = 1.
            var theWidth = bounds.Width / dpi.PixelsPerDip;
            var theHeight = bounds.Height / dpi.PixelsPerDip;
            this.ViewLeft = bounds.Left / dpi.PixelsPerDip + (theWidth - width) / 2;
            this.ViewTop = bounds.Top / dpi.PixelsPerDip + (theHeight - heigth) / 2;

            if (thumbWindow.WindowState == WindowState.Maximized)
            {
                if (bounds.Top < 0)
                {
                    this.ViewLeft += 10;
                    this.ViewLeft -= 10;
                }
                else
                {
                    this.ViewTop += 10;
                    this.ViewTop -= 10;
                }
            }
            #endregion

            ViewWidth = width;
            ViewHeight = heigth;

            // The passed window is activated after its position and size have been set on this
            // view model.
            window.Activate();

            if (isTaken != 0)
            {
                return rectangle;
            }
            else
            {
                return null;
            }
        }
    }
}
