/*
 * Backs the motion detection area page: up to four rectangular areas drawn on the live view, each
 * with an on/off toggle, a tab, a threshold and a sensitivity, all read and written as camera CGI
 * requests. Area N keeps its two corner points at CoordinateListInit[2(N-1)] and [2(N-1)+1], its
 * toggle at StatusToggleModelList[N-1] and its own four corner requests, and the methods below all
 * rely on that mapping. Drawing or selecting a figure raises DrawGraphicsEvent, which selects the
 * matching tab and posts the corners and checked states through SendPreviewPos. On load a
 * background thread copies ThreadHelper.VmdArea into four progress bars about once a second, and
 * unload stops it and calls HttpHelper.CloseMotionDetectionArea.
 */
using AxIPROPSAPILib;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ViewModel
{
    public class MotionDetectionAreaPageViewModel : GraphicsBaseViewModel
    {
        /// <summary>
        /// Last tab picked by a tab click or a figure selection; adding one gives the area id used
        /// by the delete input parameters and by DetectionAreaClearAfter.
        /// </summary>
        private TabItemT preTabItem;

        #region レイアウト
        private int vmdArea;
        public int VmdArea
        {
            get { return vmdArea; }
            set
            {
                vmdArea = value;
                this.OnPropertyChanged("VmdArea");
            }
        }

        private string vmdAreaTitleLabel;
        /// <summary>
        /// Title of the area tab; the setter also mirrors it into slot 0 of
        /// TabControlErrorTitleList, so that list must already hold at least one entry before the
        /// first assignment.
        /// </summary>
        public string VmdAreaTitleLabel
        {
            get
            {
                return vmdAreaTitleLabel;
            }
            set
            {
                vmdAreaTitleLabel = value;
                this.TabControlErrorTitleList[0] = vmdAreaTitleLabel;
                this.OnPropertyChanged("VmdAreaTitleLabel");
            }
        }

        private string areaCommonTitleLabel;
        public string AreaCommonTitleLabel
        {
            get { return areaCommonTitleLabel; }
            set
            {
                areaCommonTitleLabel = value;
                this.OnPropertyChanged("AreaCommonTitleLabel");
            }
        }

        private string whiteLabel;
        public string WhiteLabel
        {
            get { return whiteLabel; }
            set
            {
                whiteLabel = value;
                this.OnPropertyChanged("WhiteLabel");
            }
        }

        private string blueLabel;
        public string BlueLabel
        {
            get { return blueLabel; }
            set
            {
                blueLabel = value;
                this.OnPropertyChanged("BlueLabel");
            }
        }

        private string greenLabel;
        public string GreenLabel
        {
            get { return greenLabel; }
            set
            {
                greenLabel = value;
                this.OnPropertyChanged("GreenLabel");
            }
        }

        private string redLabel;
        public string RedLabel
        {
            get { return redLabel; }
            set
            {
                redLabel = value;
                this.OnPropertyChanged("RedLabel");
            }
        }

        private string allAreasLabel;
        public string AllAreasLabel
        {
            get { return allAreasLabel; }
            set
            {
                allAreasLabel = value;
                this.OnPropertyChanged("AllAreasLabel");
            }
        }

        public DelegateCommand TabItemMouseDownCmd { get; set; }

        public DelegateCommand SelectAllAreaCmd { get; set; }

        #region タブインデックス
        private int tabSelectedIndex;
        /// <summary>
        /// Zero-based index of the selected tab; ChangeTabIndex and the figure events write it from
        /// an area id so the tab follows the figure the user touched.
        /// </summary>
        public int TabSelectedIndex
        {
            get { return tabSelectedIndex; }
            set
            {
                tabSelectedIndex = value;
                OnPropertyChanged("TabSelectedIndex");
            }
        }
        #endregion


        #region 人数表示線
        private ObservableCollection<BoxModel> areaLines;
        public ObservableCollection<BoxModel> AreaLines
        {
            get { return areaLines; }
            set
            {
                areaLines = value;
                OnPropertyChanged("AreaLines");
            }
        }
        #endregion

        private int controlHeightRatio;
        public int ControlHeightRatio
        {
            get
            {
                return controlHeightRatio;
            }
            set
            {
                controlHeightRatio = value;
                OnPropertyChanged("ControlHeightRatio");
            }
        }

        private int controlWidthRatio;
        public int ControlWidthRatio
        {
            get
            {
                return controlWidthRatio;
            }
            set
            {
                controlWidthRatio = value;
                OnPropertyChanged("ControlWidthRatio");
            }
        }

        #endregion

        #region コマンド
        public DelegateCommand VMDAreaSetCommand { get; set; }

        public DelegateCommand ProgressBarCommand { get; set; }
        #endregion

        public MotionDetectionAreaPageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<String, bool> setUpdateInfo) : base(enlargeThumbnailViewModel, setUpdateInfo)
        {

        }

        public override void InitPsApiControlSource()
        {
            // The control index is set to -1 and then to 0 so that it always passes through a
            // change before settling on 0, instead of being a repeated write of the same value;
            // then the rectangle draw type is applied to the button state.
            GetEnlargeThumbnailViewMode().BtnDrawType = DrawLineTypeT.FigureDrawType_Rectangle;
            GetEnlargeThumbnailViewMode().PsApiVmdControlIndex = -1;
            GetEnlargeThumbnailViewMode().PsApiVmdControlIndex = 0;
            GetEnlargeThumbnailViewMode().RefreshLineTypeByBtn(null);
            base.InitPsApiControlSource();
        }

        /// <summary>
        /// This page counts as a graphics page, a detection page and a camera alarm page for the
        /// shared base class.
        /// </summary>
        public override bool IsGraphicsPage()
        {
            return true;
        }

        public override bool IsDetectionPage()
        {
            return true;
        }

        public override bool IsCamearAlarmPage()
        {
            return true;
        }

        public override void ShowCameraAlarmLamp(CameraAlarmData alarmData)
        {
            // Only the motion detection part of the alarm data reaches the lamp display.
            ShowCameraAlarmLamp(alarmData.MotiondetectDic);
        }

        public override void CtrlEnlargeControl(EnlargeThumbnailViewModel vm)
        {
            base.CtrlEnlargeControl(vm);
            vm.VmdViewVisibity = Visibility.Visible;
        }

        /// <summary>
        /// Requests read for this page, thirty in all: status, threshold and sensitivity for each
        /// of the four areas, then the shared info and light values, then the two corner
        /// coordinates of each area.
        /// </summary>
        public override List<CgiReqT> GetCgiReqAllList()
        {
            return new List<CgiReqT>()
            {
                CgiReqT.Vmd1Status,
                CgiReqT.Vmd1AreaTh,
                CgiReqT.Vmd1AreaSens,
                CgiReqT.Vmd2Status,
                CgiReqT.Vmd2AreaTh,
                CgiReqT.Vmd2AreaSens,
                CgiReqT.Vmd3Status,
                CgiReqT.Vmd3AreaTh,
                CgiReqT.Vmd3AreaSens,
                CgiReqT.Vmd4Status,
                CgiReqT.Vmd4AreaTh,
                CgiReqT.Vmd4AreaSens,
                CgiReqT.VmdInfo,
                CgiReqT.VmdLight,
                CgiReqT.Vmd1UpLeftX,
                CgiReqT.Vmd1UpLeftY,
                CgiReqT.Vmd1BottomRightX,
                CgiReqT.Vmd1BottomRightY,
                CgiReqT.Vmd2UpLeftX,
                CgiReqT.Vmd2UpLeftY,
                CgiReqT.Vmd2BottomRightX,
                CgiReqT.Vmd2BottomRightY,
                CgiReqT.Vmd3UpLeftX,
                CgiReqT.Vmd3UpLeftY,
                CgiReqT.Vmd3BottomRightX,
                CgiReqT.Vmd3BottomRightY,
                CgiReqT.Vmd4UpLeftX,
                CgiReqT.Vmd4UpLeftY,
                CgiReqT.Vmd4BottomRightX,
                CgiReqT.Vmd4BottomRightY
            };
        }

        public override List<CgiReqT> GetShowPageCgiList()
        {
            // Returns a new list built from m_CgiReqCheckList, so callers can add or remove
            // entries without changing the field.
            return new List<CgiReqT>(this.m_CgiReqCheckList);
        }

        #region 言語設定
        public override void InitLanguageByPage()
        {
            base.InitLanguageByPage();
            this.VmdAreaTitleLabel = CommonFunc.GetLanguageStr(62900);
            this.WhiteLabel = CommonFunc.GetLanguageStr(60201);
            this.BlueLabel = CommonFunc.GetLanguageStr(60202);
            this.GreenLabel = CommonFunc.GetLanguageStr(60203);
            this.RedLabel = CommonFunc.GetLanguageStr(60204);
            this.AllAreasLabel = CommonFunc.GetLanguageStr(60509);
            this.AreaCommonTitleLabel = CommonFunc.GetLanguageStr(62902);
        }

        #endregion

        public override void InitInfoByCameraData()
        {
            #region エリア初期化
            // Loads the area coordinates from the camera data under the "VMD_AREA" key for every
            // area, and must run before DrawAllArea, which reads them from CoordinateListInit.
            this.InitAreaXY(this.EnlargeThumbnailViewModel, "VMD_AREA", DrawAreaT.DeleteFigureDrawTypeAll);
            this.DrawAllArea();

            // When the control index is not 0, the drawing tool is switched to figure selection
            // instead of keeping rectangle drawing.
            if (this.GetEnlargeThumbnailViewMode().PsApiVmdControlIndex != 0)
            {
                DrawGraphicsHelper.SetFigureDrawType(DrawLineTypeT.FigureDrawType_SelectGraphics);
            }
            #endregion

            //OLD2003 不正データを入力すると、"現在値を表示する"を押下しても値が変わらない
            this.IsAllModify = false;
            // Writing false before true forces a false-to-true change on every load, rather than a
            // second write of true that changes nothing.
            this.IsAllModify = true;
            //OLD2003

        }


        #region コマンドの初期化
        /// <summary>
        /// Only the tab click, select-all and progress bar commands are created here; a failure is
        /// logged and leaves any command not yet created as null.
        /// </summary>
        public override void InitCommandByPage()
        {
            try
            {

                this.TabItemMouseDownCmd = new DelegateCommand(TabItemMouseDown);
                this.SelectAllAreaCmd = new DelegateCommand(SelectAllArea);
                this.ProgressBarCommand = new DelegateCommand(ThreadProgressBar);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }
        #endregion

        #region PING NG
        public override void SetWindowRange(object obj)
        {
            // The window size is fixed at 304 by 665 whatever argument is passed.
            this.SetViewWidth(304);
            this.SetViewHeight(665);
        }

        #endregion

        #region 起動後の処理


        public override void LoadedProcessByPage(object obj)
        {
            base.LoadedProcessByPage(obj);
            // The long link and the worker named "VMD_AREA" are started before VmdListener, whose
            // loop runs only while ThreadHelper.ThreadFlag holds and reads ThreadHelper.Works[0].
            ThreadHelper.SetLongLink("VMD_AREA");
            ThreadHelper.RunThread("VMD_AREA");
            VmdListener();
        }

        public override void InitDataBeforeSetBtnClick()
        {
            InitDeleteBtnEnabledBeforeSetBtnClick();
        }
        #endregion

        #region 終了処理
        public override void UnLoadedProcessCloseThread(object obj)
        {
            // Undoes LoadedProcessByPage: the long link is cleared and the "VMD_AREA" worker is
            // closed.
            ThreadHelper.ClearLongLink();
            ThreadHelper.CloseThread("VMD_AREA");
        }

        public override void UnLoadedProcessByPageBefore(object obj)
        {
            // Stores the close result in HttpRes, which UnLoadedProcessByPage checks, so this must
            // run before it.
            HttpRes = HttpHelper.CloseMotionDetectionArea(this.EnlargeThumbnailViewModel, true);
        }

        public override void UnLoadedProcessByPage(object obj)
        {
            base.UnLoadedProcessByPage(obj);
            try
            {
                // On a failed close the page may switch to the type of control that raised the
                // event, and the exit-thread flag is set; the application then shuts down if exit
                // was requested, or else shows the error text for the status code.
                if (!HttpHelper.IsResponseCode(HttpRes))
                {
                    if (obj is RoutedEventArgs)
                    {
                        RoutedEventArgs ags = (RoutedEventArgs)obj;
                        this.EnlargeThumbnailViewModel.ChangePageByType(ags.OriginalSource.GetType(), this.EnlargeThumbnailViewModel);
                    }

                    this.EnlargeThumbnailViewModel.m_IsExitThread = true;
                    if (this.EnlargeThumbnailViewModel.IsCallExitProcess)
                    {
                        Application.Current.Shutdown();
                    }
                    else
                    {
                        CommonFunc.ShowMessageOnlyOKWindow(this.EnlargeThumbnailViewModel.EnlargeWindow, new List<object>() { CommonFunc.GetErrorMsg<HttpStatusCodeT>(HttpRes) }, MessageIconT.Info);
                    }

                }
                else
                {
                    // On success the stored UID is cleared, and the application shuts down only
                    // when exit was requested.
                    this.EnlargeThumbnailViewModel.VmdGiUID = "";//ワークスペースもらったUID
                    if (this.EnlargeThumbnailViewModel.IsCallExitProcess)
                    {
                        Application.Current.Shutdown();
                    }
                }
            }
            catch (System.IO.FileNotFoundException ex)
            {
                LogHelper.WriteLog(ex, "");
                Application.Current.Shutdown();
            }

        }
        #endregion

        #region 状態切替を初期化
        public override void InitStatusToggleModelList()
        {
            // Builds one toggle per area in area order, so the toggle for area N sits at position
            // N-1; the lines below depend on that order.
            this.StatusToggleModelList = new List<StatusToggleModel>()
            {
                new StatusToggleModel(DrawAreaT.AreaId1,TabItemT.TabIndex1,IsToggleCheckedChangeEvent),
                new StatusToggleModel(DrawAreaT.AreaId2,TabItemT.TabIndex2,IsToggleCheckedChangeEvent),
                new StatusToggleModel(DrawAreaT.AreaId3,TabItemT.TabIndex3,IsToggleCheckedChangeEvent),
                new StatusToggleModel(DrawAreaT.AreaId4,TabItemT.TabIndex4,IsToggleCheckedChangeEvent),
            };

            //状態切替CGI確認
            this.StatusToggleModelList[(int)DrawAreaT.AreaId1 - 1].AreaStateCgiReq = CgiReqT.Vmd1Status;
            // Each toggle is tied to its area's status request so its checked state can be sent as
            // that area's on/off value.
            this.StatusToggleModelList[(int)DrawAreaT.AreaId2 - 1].AreaStateCgiReq = CgiReqT.Vmd2Status;
            this.StatusToggleModelList[(int)DrawAreaT.AreaId3 - 1].AreaStateCgiReq = CgiReqT.Vmd3Status;
            this.StatusToggleModelList[(int)DrawAreaT.AreaId4 - 1].AreaStateCgiReq = CgiReqT.Vmd4Status;
        }

        #region 状態切替のIsCheckがイベントを変更する
        public override void IsToggleCheckedChangeEvent(bool isChecked, DrawAreaT areaId)
        {
            // Redraws the area's outline in the style for the new checked state, so the toggle and
            // the drawn figure stay in step.
            RefreshLineStyle(areaId, (DrawLineStyleT)GetLineStyle(isChecked));
        }

        #endregion
        #endregion

        private void DrawAllArea()
        {
            // Removes every drawn figure first, so each area is drawn again from
            // CoordinateListInit alone.
            DrawGraphicsHelper.CloseDrawGraphics(this.EnlargeThumbnailViewModel);
            //描画
            InitLiveControlByArea(0, (DrawLineStyleT)GetLineStyle(this.StatusToggleModelList[(int)DrawAreaT.AreaId1 - 1].IsChecked), DrawAreaT.AreaId1);
            // The first argument is the area's first coordinate slot, 2(N-1): area 2 uses points 2
            // and 3, area 4 uses points 6 and 7.
            InitLiveControlByArea(2, (DrawLineStyleT)GetLineStyle(this.StatusToggleModelList[(int)DrawAreaT.AreaId2 - 1].IsChecked), DrawAreaT.AreaId2);
            InitLiveControlByArea(4, (DrawLineStyleT)GetLineStyle(this.StatusToggleModelList[(int)DrawAreaT.AreaId3 - 1].IsChecked), DrawAreaT.AreaId3);
            InitLiveControlByArea(6, (DrawLineStyleT)GetLineStyle(this.StatusToggleModelList[(int)DrawAreaT.AreaId4 - 1].IsChecked), DrawAreaT.AreaId4);
            // Caps figure ids at area 4, matching GetDrawAreaCount.
            DrawGraphicsHelper.SetFigureMaxAreaID(DrawAreaT.AreaId4);
        }

        /// <summary>
        /// Records the line style for the area and then either draws its saved rectangle or
        /// prepares the control so the user can draw one. For example, area 3 with index 4 writes
        /// LineStyleList[2] and reads points 4 and 5. The return value is true on every path,
        /// including after a logged exception.
        /// </summary>
        private Boolean InitLiveControlByArea(int index, DrawLineStyleT lineStyle, DrawAreaT area)
        {
            Boolean retFlag = true;
            try
            {
                this.EnlargeThumbnailViewModel.LineStyleList[(int)area - 1] = lineStyle;
                // Only when both corner points are invalid is the area treated as empty: rectangle
                // drawing is enabled in this area's style and its toggle is disabled, since there
                // is no figure to switch on or off.
                if (!this.EnlargeThumbnailViewModel.CoordinateListInit[index].IsValid && !this.EnlargeThumbnailViewModel.CoordinateListInit[index + 1].IsValid)
                {
                    DrawGraphicsHelper.SetFigureDrawEnable(DrawFigureEnableT.FigureDrawEnableOn);
                    DrawGraphicsHelper.SetLineStyle(new List<DrawAreaT>() { area }, new List<DrawLineStyleT>() { lineStyle });
                    DrawGraphicsHelper.SetFigureDrawType(DrawLineTypeT.FigureDrawType_Rectangle);
                    this.SetToggleBtnStatusEnabled((int)area, false);

                }
                else
                {
                    // Otherwise the two points become one rectangle figure with the area's id and
                    // style, and the toggle is enabled.
                    List<Data.DrawPointData> pointList = new List<Data.DrawPointData>() { this.EnlargeThumbnailViewModel.CoordinateListInit[index], this.EnlargeThumbnailViewModel.CoordinateListInit[index + 1] };
                    DrawGraphicsHelper.DrawGrapics(EditBoxModelFigureDraw(pointList, 16711680, (int)lineStyle, area, this.EnlargeThumbnailViewModel, DrawLineTypeT.FigureDrawType_Rectangle));
                    this.SetToggleBtnStatusEnabled((int)area, true);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
            return retFlag;
        }

        #region 画像位置変更時の図形描画
        public override bool IsReDrawImagePosFigureDraw()
        {
            return true;
        }
        #endregion

        /// <summary>
        /// Each area is stored as two points, the two corners of its rectangle.
        /// </summary>
        public override int GetPosLength()
        {
            return 2;
        }

        /// <summary>
        /// AreaId4 is the highest area id this page uses.
        /// </summary>
        public override DrawAreaT GetDrawAreaCount()
        {
            return DrawAreaT.AreaId4;
        }

        /// <summary>
        /// For area N, passes the first coordinate slot 2(N-1) with that area's four corner
        /// requests and status request to PsAPIClear, which can update par; any other area value
        /// leaves par unchanged.
        /// </summary>
        public override void EditParameter(DrawAreaT area, ref Dictionary<CgiReqT, String> par)
        {
            if (area == DrawAreaT.AreaId1)
            {
                PsAPIClear(0, new CgiReqT[] {
                 CgiReqT.Vmd1UpLeftX,
                 CgiReqT.Vmd1UpLeftY,
                 CgiReqT.Vmd1BottomRightX,
                 CgiReqT.Vmd1BottomRightY,
                 CgiReqT.Vmd1Status }, ref par);
            }
            else if (area == DrawAreaT.AreaId2)
            {
                PsAPIClear(2, new CgiReqT[] {
                 CgiReqT.Vmd2UpLeftX,
                 CgiReqT.Vmd2UpLeftY,
                 CgiReqT.Vmd2BottomRightX,
                 CgiReqT.Vmd2BottomRightY,
                 CgiReqT.Vmd2Status}, ref par);
            }
            else if (area == DrawAreaT.AreaId3)
            {
                PsAPIClear(4, new CgiReqT[] {
                 CgiReqT.Vmd3UpLeftX,
                 CgiReqT.Vmd3UpLeftY,
                 CgiReqT.Vmd3BottomRightX,
                 CgiReqT.Vmd3BottomRightY,
                 CgiReqT.Vmd3Status}, ref par);
            }
            else if (area == DrawAreaT.AreaId4)
            {
                PsAPIClear(6, new CgiReqT[] {
                 CgiReqT.Vmd4UpLeftX,
                 CgiReqT.Vmd4UpLeftY,
                 CgiReqT.Vmd4BottomRightX,
                 CgiReqT.Vmd4BottomRightY,
                 CgiReqT.Vmd4Status}, ref par);
            }
        }

        #region タブを切り替える
        public override void ChangeTabIndex(TabItemT tabItemIndex)
        {
            // The tab value is also used as a position in StatusToggleModelList, so opening a tab
            // checks that area's toggle; this relies on the tab value matching the toggle's
            // position.
            base.ChangeTabIndex(tabItemIndex);
            this.TabSelectedIndex = (int)tabItemIndex;
            this.StatusToggleModelList[this.TabSelectedIndex].IsChecked = true;
        }
        #endregion

        /// <summary>
        /// Posts the current figure positions to the camera behind a progress window and then
        /// reports the result through UpdateInfoAction. Being async void, callers go on at once and
        /// cannot await or catch it.
        /// </summary>
        private async void SendPreviewPos()
        {
            String httpCode = String.Empty;
            Application.Current.Dispatcher.Invoke(() =>
            {
                Window window = this.GetEnlargeThumbnailViewMode().EnlargeWindow;
                // The progress window is opened on the UI thread through the dispatcher because
                // this method can start from control events.
                ProgressWindowHelper.OpenProcessWindow(this, window, CommonFunc.GetLanguageStr(60560));
            });

            //タスクを開始する
            await Task.Run(() =>
            {
                Dictionary<object, string> cgiparam = new Dictionary<object, string>();
                // GetPageCameraSetDataForNotView rebuilds the corner values from the drawn
                // figures; entries with no value are left out of the request.
                foreach (var x in this.GetPageCameraSetDataForNotView())
                {
                    if (x.SetValue != null)
                    {
                        cgiparam.Add(x.CgiReq, Convert.ToString(x.SetValue));
                    }
                }

                // The value table of the first area's status request is used for all four toggles.
                var eaList = CommonResource.GetEnumAttributesByCgiReq(CgiReqT.Vmd1Status);
                for (int i = 0; i < this.StatusToggleModelList.Count; i++)
                {
                    StatusToggleModel stateggleMode = this.StatusToggleModelList[i];
                    // A checked toggle converts to 1 and an unchecked one to 0. Only checked
                    // toggles whose key 1 exists in the table add their area's status, so an
                    // unchecked area sends no status at all.
                    int num = Convert.ToInt32(stateggleMode.IsChecked);//转换为int
                    if (eaList.ContainsKey(num) && stateggleMode.IsChecked)
                    {
                        cgiparam.Add(stateggleMode.AreaStateCgiReq, eaList[Convert.ToInt32(num)].Value);
                    }
                }
                httpCode = HttpHelper.SendCgiCommand(cgiparam, "setdata");
            });
            // The progress window is closed once the background request has finished, whatever
            // code it returned.
            ProgressWindowHelper.CloseProcessWindow();

            // errFlg starts as whether the response code passed the check, and GetErrorMsg can
            // change it before it goes to UpdateInfoAction with the message.
            Boolean errFlg = false;
            if (HttpHelper.IsResponseCode(httpCode))
            {
                errFlg = true;
            }

            string errorMsg = GetErrorMsg(httpCode, ref errFlg);
            this.UpdateInfoAction(errorMsg, errFlg);
        }
        #region 図形修飾変化時
        public override void DrawGraphicsEvent(_IipropsapiCtrlEvents_OnFigureAreaIDEvent areaEvent)
        {
            base.DrawGraphicsEvent(areaEvent);
            // Each figure event starts from no selection; only a Selected event with a nonzero id
            // sets IsSelected again.
            GetEnlargeThumbnailViewMode().IsSelected = false;

            //図形を描く
            if (areaEvent.type == (int)DrawMouseEventTypeT.EventType_MouseDown)
            {
                // A finished drawing selects the area's tab, checks and enables its toggle, and
                // sends the new positions at once.
                this.SetAreaEventMouseDown(areaEvent.id);
                this.SendPreviewPos();

                //結局初期状況へ
                if (this.EnlargeThumbnailViewModel.DeleteListSelectedItem != null)
                {
                    // Key 1 of the delete list is the clear option checked here; with it chosen,
                    // the delete button is enabled when IsPictures returns true for the range
                    // AreaId16 to AreaId1.
                    if (this.EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 1)//クリア選択項
                    {
                        if (DrawGraphicsHelper.IsPictures(DrawAreaT.AreaId16, DrawAreaT.AreaId1))
                        {
                            this.EnlargeThumbnailViewModel.DeleteBtnIsEnabled = true;
                        }
                    }
                }
            }
            else if (areaEvent.type == (int)DrawMouseEventTypeT.EventType_Selected)
            {
                // An id of 0 means nothing is selected: the delete button stays on only under the
                // same clear option check, and is otherwise turned off.
                if (areaEvent.id == 0)
                {
                    //結局初期状況へ
                    if (this.EnlargeThumbnailViewModel.DeleteListSelectedItem != null)
                    {
                        if (this.EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 1)//クリア選択項
                        {
                            if (DrawGraphicsHelper.IsPictures(DrawAreaT.AreaId16, DrawAreaT.AreaId1))
                            {
                                this.EnlargeThumbnailViewModel.DeleteBtnIsEnabled = true;
                                return;
                            }
                        }
                    }
                    this.EnlargeThumbnailViewModel.DeleteBtnIsEnabled = false;
                }
            
                //選択項で有効の場合
                if (areaEvent.id != 0)
                {
                    GetEnlargeThumbnailViewMode().IsSelected = true;
                    this.EnlargeThumbnailViewModel.DeleteBtnIsEnabled = true;
                    this.SetAreaEventSelected(areaEvent.id);
                }
            }
        }

        public override void SetAreaEventSelected(int areaEventId)
        {
            // Ids outside 1 to 4 are ignored, so selecting any other figure does not move the tab
            // or change preTabItem.
            if (DrawAreaT.AreaId1 <= (DrawAreaT)areaEventId && (DrawAreaT)areaEventId <= DrawAreaT.AreaId4)
            {
                TabItemT tabItem = areaEventId.ToTabItem();
                TabSelectedIndex = (int)tabItem;
                preTabItem = tabItem;
            }
        }

        public override void SetAreaEventMouseDown(int areaEventId)
        {
            // Ids outside 1 to 4 leave the tab and the toggles unchanged.
            if (DrawAreaT.AreaId1 <= (DrawAreaT)areaEventId && (DrawAreaT)areaEventId <= DrawAreaT.AreaId4)
            {
                TabSelectedIndex = areaEventId.ToTabSelectedIndex();
                this.SetToggleBtnStatusChecked(areaEventId, true);
                this.SetToggleBtnStatusEnabled(areaEventId, true);
            }
        }

        #endregion

        private void TabItemMouseDown(object obj)
        {
            // Only remembers which tab was clicked; the tab switch itself is not done here.
            TabItemT tabItem = this.GetPreTabItem(obj);
            if (preTabItem != tabItem)
            {
                preTabItem = tabItem;
            }
        }

        public override Boolean NeedShowProgressWindow()
        {
            //現在クリア変更している場合
            if (!GetEnlargeThumbnailViewMode().IsSelected)
            {
                if (this.EnlargeThumbnailViewModel.DeleteListSelectedItem == null || this.EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key != 1)
                {
                    return false;
                }
            }
            return base.NeedShowProgressWindow();
        }

        public override void ProgressDoWorkerInputParams(object param)
        {
            // The array is read by position by other code, so its order must be kept. Position 1
            // holds the area id derived from preTabItem, for example 3 when the third tab, value
            // 2, was last picked, and DetectionAreaClearAfter reads it back.
            ComboBoxElement ele = (ComboBoxElement)param;
            InputParams = new object[] {
                ele,
                (int)preTabItem + 1,
                DrawAreaT.AreaId4,
                this.EnlargeThumbnailViewModel.DeleteListSelectedItem,
                "PRIVACY_AREA",
                new string[] { "del_vmdarea", "area" },
                true,
                62906
                , false
                , null
            };
        }

        public override void VmdAreaDelAddNextMultiParameter(Dictionary<string, string> cgiParameterChannel)
        {
            // Delete requests get the multi-camera parameters added by the shared helper before
            // they are sent.
            CommonFunc.AddMultiCameraParameter(cgiParameterChannel);
        }

        #region Clear後に行なわなければならない事
        public override void DetectionAreaClearAfter()
        {
            // OutputParams is read by position: element, response code, request list, delete
            // result.
            ComboBoxElement ele = (ComboBoxElement)OutputParams[0];
            string code = (string)OutputParams[1];
            List<string> cgiList = (List<string>)OutputParams[2];
            Boolean delResult = (Boolean)OutputParams[3];
            int areaTab = (int)InputParams[1];
            // The toggles are reset only when the delete result passes
            // SendDeleteCommandResErrorProcess; after that the delete button is always turned off.
            if (this.SendDeleteCommandResErrorProcess(ele, code, cgiList, delResult))
            {
                GetEnlargeThumbnailViewMode().IsSelected = false;
                //所選項クリア・初期化
                if (this.EnlargeThumbnailViewModel.DeleteListSelectedItem == null || this.EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 0)
                {
                    this.ResetStatusToggle((DrawAreaT)((int)preTabItem + 1));
                    this.SetToggleBtnStatusEnabled(areaTab, false);
                }
                else
                {
                    this.ResetStatusToggle(DrawAreaT.DeleteFigureDrawTypeAll);
                    for (int i = 1; i <= 4; i++)
                    {
                        this.SetToggleBtnStatusEnabled(i, false);
                    }
                }
                this.EnlargeThumbnailViewModel.DeleteBtnIsEnabled = false;
            }
        }

        public override int GetTabControlErrMsgId(int tabId)
        {
            // Every tab uses the same message id.
            return 62906;
        }
    
        /// <summary>
        /// Writes false and then true to IsModify so each affected toggle always goes through a
        /// change. DeleteFigureDrawTypeAll covers all four toggles, an id from 1 to 4 covers one,
        /// and any other value does nothing.
        /// </summary>
        private void ResetStatusToggle(DrawAreaT area)
        {
            if (area == DrawAreaT.DeleteFigureDrawTypeAll)
            {
                for (int i = 0; i < 4; i++)
                {
                    this.StatusToggleModelList[i].IsModify = false;
                    this.StatusToggleModelList[i].IsModify = true;
                }
            }
            else if (DrawAreaT.AreaId1 <= area && area <= DrawAreaT.AreaId4)
            {
                this.StatusToggleModelList[(int)area - 1].IsModify = false;
                this.StatusToggleModelList[(int)area - 1].IsModify = true;
            }
        }
        #endregion

        #region 図形描く
        public override void DrawGraphics(object obj)
        {
            base.DrawGraphics(obj);
            // Starting a drawing clears the selection and returns the control to rectangle
            // drawing.
            GetEnlargeThumbnailViewMode().IsSelected = false;
            DrawGraphicsHelper.SetFigureDrawType(DrawLineTypeT.FigureDrawType_Rectangle);
        }

        #endregion

        #region 図形修飾
        public override void SelectDrawGraphics(object obj)
        {
            base.SelectDrawGraphics(obj);
            // Puts the control into figure selection mode after the base handling.
            DrawGraphicsHelper.SelectedGraphics();
        }

        #endregion
        #region 全てをえらぶ
        private void SelectAllArea(object obj)
        {
            try
            {
                // The first area's toggle is checked first so that its line style is the one used
                // for the whole-frame figure.
                this.StatusToggleModelList[0].IsChecked = true;
                AllAreaExecute("VMD_AREA", this.EnlargeThumbnailViewModel, (DrawLineStyleT)GetLineStyle(this.StatusToggleModelList[0].IsChecked), true);
                // The new positions are sent right after the figure is made;
                // DeleteListSelectedItem is then read without a null check, and any exception here
                // is only logged.
                SendPreviewPos();
                if (this.EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 1)
                {
                    if (DrawGraphicsHelper.IsPictures(DrawAreaT.AreaId16, DrawAreaT.AreaId1))
                    {
                        this.EnlargeThumbnailViewModel.DeleteBtnIsEnabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }
        #endregion


        #region プレビュー非表示通過カメラ設定一括取得
        /// <summary>
        /// Builds the corner coordinate values of all four areas from the figures currently on the
        /// control. The draw type is saved and set to rectangle while reading and put back at the
        /// end. If anything throws, the error is logged and the list built so far is returned.
        /// </summary>
        public override List<Lorvolin.Bus.AdminConsole.ValraTra.CgiParam.CgiParamModel> GetPageCameraSetDataForNotView()
        {
            List<Lorvolin.Bus.AdminConsole.ValraTra.CgiParam.CgiParamModel> retList = new List<Lorvolin.Bus.AdminConsole.ValraTra.CgiParam.CgiParamModel>();
            try
            {
                Dictionary<DrawAreaT, CgiReqT[]> areaCgi = new Dictionary<DrawAreaT, CgiReqT[]>()
                {
                    {DrawAreaT.AreaId1,new CgiReqT[]{CgiReqT.Vmd1UpLeftX,
                 CgiReqT.Vmd1UpLeftY,
                 CgiReqT.Vmd1BottomRightX,
                 CgiReqT.Vmd1BottomRightY,}},
                  {DrawAreaT.AreaId2,new CgiReqT[]{CgiReqT.Vmd2UpLeftX,
                 CgiReqT.Vmd2UpLeftY,
                 CgiReqT.Vmd2BottomRightX,
                 CgiReqT.Vmd2BottomRightY,}},
                   {DrawAreaT.AreaId3,new CgiReqT[]{CgiReqT.Vmd3UpLeftX,
                 CgiReqT.Vmd3UpLeftY,
                 CgiReqT.Vmd3BottomRightX,
                 CgiReqT.Vmd3BottomRightY,}},
                    {DrawAreaT.AreaId4,new CgiReqT[]{CgiReqT.Vmd4UpLeftX,
                 CgiReqT.Vmd4UpLeftY,
                 CgiReqT.Vmd4BottomRightX,
                 CgiReqT.Vmd4BottomRightY,}}
                };
                var drawType = DrawGraphicsHelper.GetFigureDrawType();
                DrawGraphicsHelper.SetFigureDrawType(DrawLineTypeT.FigureDrawType_Rectangle);
                foreach (var pair in areaCgi)
                {
                    // Every corner value is cleared before reading, so an area with no figure adds
                    // no stale coordinates to the list.
                    CgiParamMgr.ClearSetValue(pair.Value[0]);
                    CgiParamMgr.ClearSetValue(pair.Value[1]);
                    CgiParamMgr.ClearSetValue(pair.Value[2]);
                    CgiParamMgr.ClearSetValue(pair.Value[3]);
                }

                // Each call starts at that area's first coordinate slot, 2(N-1), and adds its
                // corner values to retList.
                SetCgiListFigureDraw(0, areaCgi[DrawAreaT.AreaId1], DrawAreaT.AreaId1, false, ref retList);
                SetCgiListFigureDraw(2, areaCgi[DrawAreaT.AreaId2], DrawAreaT.AreaId2, false, ref retList);
                SetCgiListFigureDraw(4, areaCgi[DrawAreaT.AreaId3], DrawAreaT.AreaId3, false, ref retList);
                SetCgiListFigureDraw(6, areaCgi[DrawAreaT.AreaId4], DrawAreaT.AreaId4, false, ref retList);
                DrawGraphicsHelper.SetFigureDrawType(drawType);

            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
            return retList;
        }

        #endregion

        #region VMD ウインドー表示処理
        /// <summary>
        /// Runs on the UI thread through the dispatcher. It needs an array with more than seven
        /// entries and copies only the first four into the bars for areas 1 to 4 in that order; a
        /// null or shorter array leaves the bars as they are.
        /// </summary>
        private void ProgressBarModify()
        {
            if (ThreadHelper.VmdArea == null) return;
            int[] vmdAreaResult = ThreadHelper.VmdArea;
            if (vmdAreaResult != null && vmdAreaResult.Length > 7)
            {
                progressBarDic[CgiReqT.Vmd1AreaTh].Value = vmdAreaResult[0];
                progressBarDic[CgiReqT.Vmd2AreaTh].Value = vmdAreaResult[1];
                progressBarDic[CgiReqT.Vmd3AreaTh].Value = vmdAreaResult[2];
                progressBarDic[CgiReqT.Vmd4AreaTh].Value = vmdAreaResult[3];
            }
        }

        /// <summary>
        /// Starts with a null bar for each area's threshold request; ThreadProgressBar fills them
        /// in as the bars bind their command, and VmdListener updates nothing until all four are
        /// set.
        /// </summary>
        Dictionary<CgiReqT, System.Windows.Controls.ProgressBar> progressBarDic = new Dictionary<CgiReqT, System.Windows.Controls.ProgressBar>
        {
            [CgiReqT.Vmd1AreaTh] = null,
            [CgiReqT.Vmd2AreaTh] = null,
            [CgiReqT.Vmd3AreaTh] = null,
            [CgiReqT.Vmd4AreaTh] = null,
        };

        private Thread thread;
        private delegate void invokeDelegate();

        /// <summary>
        /// Starts a background thread, so it does not keep the process alive. While
        /// ThreadHelper.ThreadFlag holds and the first worker's ContinueFlag is false, the thread
        /// updates the bars once all four are registered and then sleeps one second; when either
        /// check fails it checks again with no pause. Exceptions are logged and end the thread.
        /// </summary>
        private void VmdListener()
        {
            this.thread = new Thread(() =>
            {
                try
                {
                    while (ThreadHelper.ThreadFlag)
                    {
                        if (!ThreadHelper.Works[0].ContinueFlag)
                        {
                            if (!(progressBarDic.Any(v => v.Value == null)))
                            {
                                Application.Current.Dispatcher.Invoke(new invokeDelegate(ProgressBarModify));
                                Thread.Sleep(1000);
                            }
                        }
                    }
                    if (ThreadHelper.ThreadFlag && this.thread != null)
                    {
                        this.thread.Abort();
                        this.thread = null;
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(ex, "");
                }
            });
            this.thread.IsBackground = true;
            this.thread.Start();
        }
        private void ThreadProgressBar(object obj)
        {
            // Only a bar whose Tag parses to one of the four threshold request names is
            // registered; any other bar or argument is ignored.
            if (obj is ProgressBar progressBar)
            {
                if (progressBar.Tag != null && Enum.TryParse(progressBar.Tag.ToString(), out CgiReqT cgiReqT) &&
                    progressBarDic.ContainsKey(cgiReqT))
                {
                    progressBarDic[cgiReqT] = progressBar;
                    var param = CgiParamMgr.GetCgiParamModel(cgiReqT);
                    if (param != null)
                    {
                        // The range comes from that request's parameter model, with the maximum
                        // doubled, so a Max of 50 gives a bar that is full at 100; without a model
                        // the bar is registered but keeps its current range.
                        progressBar.Minimum = param.Min.ToDoubleValue(true);
                        progressBar.Maximum = (param.Max * 2).ToDoubleValue(true);
                    }
                }
            }
        }
        #endregion
    }
}
