/*
 * Runs the scene change detection area page, which has a single rectangle, area 1.
 * GetCgiReqAllList names the settings the page reads, InitInfoByCameraData draws the stored
 * rectangle, and the drawing, all-area and clear paths keep the toggle at index 0 and
 * DeleteIsEnabled in step with the figure. On load it starts the "SCD_AREA" background thread. On
 * unload, UnLoadedProcessByPageBefore stores the HTTP close response in HttpRes, and
 * UnLoadedProcessByPage reads that value. It then clears the session id, shows an error, or shuts
 * the application down.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.ViewModel
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Controls;
    using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
    using Lorvolin.Bus.AdminConsole.ValraTra.Common;
    using Lorvolin.Bus.AdminConsole.ValraTra.Control;
    using Lorvolin.Bus.AdminConsole.ValraTra.Data;
    using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
    using Lorvolin.Bus.AdminConsole.ValraTra.Model;

    public class SceneChangeDetectionAreaPageViewModel : GraphicsBaseViewModel
    {
        private string vmdSceneChangeTitleLabel;

        private string allArea;

        private string deleteLabel;

        private string drawLabel;

        private string informationAddrTitleLabel;

        /// <summary>
        /// False when area 1 has no valid stored rectangle or a clear succeeded. True after a
        /// figure is selected or the full area is applied.
        /// </summary>
        private bool deleteIsEnabled;

        private string iproSetSquareDct2TipMsgText;

        /// <summary>
        /// Sets up rectangle drawing before base initialisation runs. Assigning -1 before 0 makes
        /// the final assignment of 0 a change from the previous value, even when the index was
        /// already 0.
        /// </summary>
        public override void InitPsApiControlSource()
        {
            GetEnlargeThumbnailViewMode().BtnDrawType = DrawLineTypeT.FigureDrawType_Rectangle;
            GetEnlargeThumbnailViewMode().PsApiVmdControlIndex = -1;
            GetEnlargeThumbnailViewMode().PsApiVmdControlIndex = 0;
            GetEnlargeThumbnailViewMode().RefreshLineTypeByBtn(null);
            base.InitPsApiControlSource();
        }

        /// <summary>
        /// Passes figure 0 of area 1 and the four corner keys to SetCgiListFigureDraw, which fills
        /// result by reference. An exception is logged, and the list is returned with whatever was
        /// added before it, possibly nothing.
        /// </summary>
        public override List<CgiParamModel> GetPageCameraSetDataForNotView()
        {
            var result = new List<CgiParamModel>();
            try
            {
                SetCgiListFigureDraw(0, new [] {
                    CgiReqT.ScdUpLeftX,
                    CgiReqT.ScdUpLeftY,
                    CgiReqT.ScdBottomRightX,
                    CgiReqT.ScdBottomRightY },
                    DrawAreaT.AreaId1, false, ref result);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return result;
        }
        /// <summary>
        /// Passes both arguments to the base constructor and adds nothing of its own.
        /// </summary>
        public SceneChangeDetectionAreaPageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
        : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
        }

        public string VmdSceneChangeTitleLabel
        {
            get
            {
                return this.vmdSceneChangeTitleLabel;
            }

            set
            {
                this.vmdSceneChangeTitleLabel = value;
                this.OnPropertyChanged("vmdSceneChangeTitleLabel");
            }
        }

        public string AllArea
        {
            get
            {
                return this.allArea;
            }

            set
            {
                this.allArea = value;
                this.OnPropertyChanged("AllArea");
            }
        }

        public string DeleteLabel
        {
            get
            {
                return this.deleteLabel;
            }

            set
            {
                this.deleteLabel = value;
                this.OnPropertyChanged("DeleteLabel");
            }
        }

        public string DrawLabel
        {
            get
            {
                return this.drawLabel;
            }

            set
            {
                this.drawLabel = value;
                this.OnPropertyChanged("DrawLabel");
            }
        }

        public string InformationAddrTitleLabel
        {
            get
            {
                return this.informationAddrTitleLabel;
            }

            set
            {
                this.informationAddrTitleLabel = value;
                this.OnPropertyChanged("InformationAddrTitleLabel");
            }
        }

        public bool DeleteIsEnabled
        {
            get
            {
                return this.deleteIsEnabled;
            }

            set
            {
                this.deleteIsEnabled = value;
                this.OnPropertyChanged("DeleteIsEnabled");
            }
        }

        public string IproSetSquareDct2TipMsgText
        {
            get
            {
                return this.iproSetSquareDct2TipMsgText;
            }

            set
            {
                this.iproSetSquareDct2TipMsgText = value;
                this.OnPropertyChanged("IproSetSquareDct2TipMsgText");
            }
        }

        /// <summary>
        /// All three checks return true, so base logic treats this as a graphics, detection and
        /// camera-alarm page at once.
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

        /// <summary>
        /// Only the scene change entries of the alarm data are passed on, to the overload that
        /// takes that dictionary.
        /// </summary>
        public override void ShowCameraAlarmLamp(CameraAlarmData alarmData)
        {
            ShowCameraAlarmLamp(alarmData.ScenechangeDic);
        }

        /// <summary>
        /// Base texts load first. Each page label is then fetched by numeric id, and each setter
        /// raises a change notice for bindings.
        /// </summary>
        public override void InitLanguageByPage()
        {
            base.InitLanguageByPage();
            VmdSceneChangeTitleLabel = CommonFunc.GetLanguageStr(63000);
            AllArea = CommonFunc.GetLanguageStr(60509);
            DrawLabel = CommonFunc.GetLanguageStr(63026);
            DeleteLabel = CommonFunc.GetLanguageStr(63015);
            InformationAddrTitleLabel = CommonFunc.GetLanguageStr(63017);
            IproSetSquareDct2TipMsgText = CommonFunc.GetLanguageStr(60573);
        }

        public DelegateCommand AllAreaButtonClickCommand { get; set; }

        /// <summary>
        /// DetectionAreaClear処理
        /// </summary>
        public DelegateCommand DetectionAreaClearCommand { get; set; }

        /// <summary>
        /// Both commands stay null until this runs.
        /// </summary>
        public override void InitCommandByPage()
        {
            AllAreaButtonClickCommand = new DelegateCommand(this.AllAreaButtonClick);
            DetectionAreaClearCommand = new DelegateCommand(this.DetectionAreaClear);
        }

        /// <summary>
        /// Gives the page a fixed 304 by 830 size and ignores the argument.
        /// </summary>
        public override void SetWindowRange(object obj)
        {
            SetViewWidth(304d);
            SetViewHeight(830d);
        }


        /// <summary>
        /// Marks "SCD_AREA" as the long link and starts its thread. UnLoadedProcessCloseThread
        /// stops it by the same name, so the two strings must match.
        /// </summary>
        public override void LoadedProcessByPage(object obj)
        {
            base.LoadedProcessByPage(obj);
            ThreadHelper.SetLongLink("SCD_AREA");
            ThreadHelper.RunThread("SCD_AREA");
            this.EnlargeThumbnailViewModel.AiAlarmVisibility = Visibility.Visible;
        }
        /// <summary>
        /// Undoes LoadedProcessByPage: clears the long link and closes the "SCD_AREA" thread.
        /// </summary>
        public override void UnLoadedProcessCloseThread(object obj)
        {
            ThreadHelper.ClearLongLink();
            ThreadHelper.CloseThread("SCD_AREA");
        }

        /// <summary>
        /// Stores the close response in HttpRes. UnLoadedProcessByPage checks that value, so this
        /// must run before it.
        /// </summary>
        public override void UnLoadedProcessByPageBefore(object obj)
        {
            HttpRes = HttpHelper.CloseSCDArea(this.EnlargeThumbnailViewModel, true);
        }

        public override void UnLoadedProcessByPage(object obj)
        {
            base.UnLoadedProcessByPage(obj);
            try
            {
                // On a failed response, a routed event first switches the view to the page for the
                // source element's type. The exit flag is then set, and the application shuts down
                // if an exit was requested. Otherwise the error text derived from HttpRes is
                // shown.
                if (!HttpHelper.IsResponseCode(HttpRes))
                {
                    if (obj is RoutedEventArgs)
                    {
                        RoutedEventArgs routedEventArgs = (RoutedEventArgs)obj;
                        this.EnlargeThumbnailViewModel.ChangePageByType(routedEventArgs.OriginalSource.GetType(), this.EnlargeThumbnailViewModel);
                    }

                    this.EnlargeThumbnailViewModel.m_IsExitThread = true;
                    if (this.EnlargeThumbnailViewModel.IsCallExitProcess)
                    {
                        Application.Current.Shutdown();
                    }
                    else
                    {
                        CommonFunc.ShowMessageOnlyOKWindow(this.EnlargeThumbnailViewModel.EnlargeWindow, new List<object> { CommonFunc.GetErrorMsg<HttpStatusCodeT>(HttpRes) }, MessageIconT.Info, null, false);
                    }
                }
                else
                {
                    // On success the stored scene change id is emptied, and shutdown still follows
                    // when an exit was requested.
                    this.EnlargeThumbnailViewModel.SCDGiUID = "";

                    if (this.EnlargeThumbnailViewModel.IsCallExitProcess)
                    {
                        Application.Current.Shutdown();
                    }
                }
            }
            catch(FileNotFoundException ex)
            {
                // A missing file during unload is logged and ends the application.
                LogHelper.WriteLog(ex, "");
                Application.Current.Shutdown();
            }
        }

        /// <summary>
        /// Creates a single toggle, for area 1 on tab 1, wired to IsToggleCheckedChangeEvent. Every
        /// other method reaches it as index 0.
        /// </summary>
        public override void InitStatusToggleModelList()
        {
            StatusToggleModelList = new List<StatusToggleModel>()
            {
                 new StatusToggleModel(DrawAreaT.AreaId1, TabItemT.TabIndex1, IsToggleCheckedChangeEvent)
            };
        }

        public override void IsToggleCheckedChangeEvent(bool isChecked, DrawAreaT areaId)
        {
            // GetLineStyle maps the checked state to a style number, which is cast and applied to
            // the changed area.
            RefreshLineStyle(areaId, (DrawLineStyleT)GetLineStyle(isChecked));
        }

        /// <summary>
        /// Lists the nine settings read for this page: status, area, ScdSense, ScdTime, ScdInfo and
        /// the four corner coordinates.
        /// </summary>
        public override List<CgiReqT> GetCgiReqAllList()
        {
            return new List<CgiReqT>()
            {
                CgiReqT.ScdAreaStatus,
                CgiReqT.ScdArea,
                CgiReqT.ScdSense,
                CgiReqT.ScdTime,
                CgiReqT.ScdInfo,
                CgiReqT.ScdUpLeftX,
                CgiReqT.ScdUpLeftY,
                CgiReqT.ScdBottomRightX,
                CgiReqT.ScdBottomRightY
            };
        }

        public override List<CgiReqT> GetShowPageCgiList()
        {
            // Copies m_CgiReqCheckList and appends OSDSIZE, so the base list itself is not
            // changed.
            return new List<CgiReqT>(this.m_CgiReqCheckList) { CgiReqT.OSDSIZE };
        }

        public override void DrawGraphicsEvent(AxIPROPSAPILib._IipropsapiCtrlEvents_OnFigureAreaIDEvent areaEvent)
        {
            base.DrawGraphicsEvent(areaEvent);
            // A Selected mouse event means a figure exists, so the toggle is checked and delete is
            // enabled. The toggle stays enabled only while IsPictures returns true for areas 16
            // and 1.
            if (areaEvent.type == (int)DrawMouseEventTypeT.EventType_Selected)
            {
                this.StatusToggleModelList[0].IsChecked = true;
                this.DeleteIsEnabled = true;
                this.StatusToggleModelList[0].IsEnabled = DrawGraphicsHelper.IsPictures(DrawAreaT.AreaId16, DrawAreaT.AreaId1);
            }
            GetPageCameraSetDataForNotView();
        }

        private void InitLiveControlBySceneChangeDetectionArea()
        {
            try
            {
                var state = this.StatusToggleModelList[0];
                // Line style slot 0 follows the toggle before anything is drawn, so the drawn
                // figure matches its checked state.
                this.EnlargeThumbnailViewModel.LineStyleList[0] = (DrawLineStyleT)GetLineStyle(state.IsChecked);
                // With no valid stored rectangle, delete is disabled and rectangle drawing is
                // switched on so one can be drawn. Otherwise the stored coordinates are drawn in
                // red as a rectangle with the toggle's line style.
                if (!this.EnlargeThumbnailViewModel.CoordinateListInit[0].IsValid)
                {
                    this.DeleteIsEnabled = false;
                    DrawGraphicsHelper.SetFigureDrawEnable(DrawFigureEnableT.FigureDrawEnableOn);
                    DrawGraphicsHelper.SetLineStyle(
                        new List<DrawAreaT> { state.DrawArea },
                        new List<DrawLineStyleT> { (DrawLineStyleT)GetLineStyle(state.IsChecked) });
                    DrawGraphicsHelper.SetFigureDrawType(DrawLineTypeT.FigureDrawType_Rectangle);
                }
                else
                {
                    this.DeleteIsEnabled = true;
                    DrawGraphicsHelper.DrawGrapics(
                        EditBoxModelFigureDraw(
                            this.EnlargeThumbnailViewModel.CoordinateListInit,
                            (int)DrawColorT.Color_Red,
                            this.GetLineStyle(state.IsChecked),
                            state.DrawArea,
                            this.EnlargeThumbnailViewModel,
                            DrawLineTypeT.FigureDrawType_Rectangle));
                }

                state.IsEnabled = DrawGraphicsHelper.IsPictures(DrawAreaT.AreaId16, DrawAreaT.AreaId1);
                this.StatusToggleModelList[0] = state;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        public override bool IsReDrawImagePosFigureDraw()
        {
            return true;
        }

        public override int GetPosLength()
        {
            return 2;
        }

        /// <summary>
        /// Area 1 is the only area this page draws, so it is also the count.
        /// </summary>
        public override DrawAreaT GetDrawAreaCount()
        {
            return DrawAreaT.AreaId1;
        }

        public override bool NeedShowProgressWindow()
        {
            return base.NeedShowProgressWindow();
        }

        public override void ProgressDoWorkerInputParams(object param)
        {
            // The progress worker reads these ten values by position, so changing their order
            // changes what it receives.
            InputParams = new object[]
            {
                null,
                1,
                DrawAreaT.AreaId1,
                null,
                "PRIVACY_AREA",
                null,
                true,
                62906,
                true,
                null
            };
        }

        public override void DetectionAreaClearAfter()
        {
            // Unpacks the worker's output by position: control, command value, table list and
            // default flag.
            var psapiCtrl = (ComboBoxElement)OutputParams[0];
            var sendCommandValue = (string)OutputParams[1];
            var psAPITblDicList = (List<string>)OutputParams[2];
            var isDefaultValue = (bool)OutputParams[3];
            // Delete and the toggle are reset only when SendDeleteCommandResErrorProcess returns
            // true. Toggle enablement is refreshed in either case.
            if (SendDeleteCommandResErrorProcess(psapiCtrl, sendCommandValue, psAPITblDicList, isDefaultValue))
            {
                DeleteIsEnabled = false;
                StatusToggleModelList[0].IsChecked = false;
            }
            StatusToggleModelList[0].IsEnabled = DrawGraphicsHelper.IsPictures(DrawAreaT.AreaId16, DrawAreaT.AreaId1);
        }
        public override void EditParameter(DrawAreaT area, ref Dictionary<CgiReqT, string> par)
        {
            // Ignores the area argument and clears the four corner keys and ScdAreaStatus for
            // figure 0 in par.
            PsAPIClear(0, new [] {
                    CgiReqT.ScdUpLeftX,
                    CgiReqT.ScdUpLeftY,
                    CgiReqT.ScdBottomRightX,
                    CgiReqT.ScdBottomRightY,
                    CgiReqT.ScdAreaStatus },
                ref par);
        }

        /// <summary>
        /// AllAreaButtonClick処理
        /// </summary>
        /// <param name="obj">処理因子</param>
        private void AllAreaButtonClick(object obj)
        {
            try
            {
                // The toggle is checked and delete is enabled before AllAreaExecute, so the
                // full-area figure is drawn with the checked line style.
                var state = this.StatusToggleModelList[0];
                state.IsChecked = true;
                this.DeleteIsEnabled = true;
                this.AllAreaExecute("SCD_AREA", this.EnlargeThumbnailViewModel, (DrawLineStyleT)this.GetLineStyle(state.IsChecked), true);
                state.IsEnabled = DrawGraphicsHelper.IsPictures(DrawAreaT.AreaId16, DrawAreaT.AreaId1);
                this.StatusToggleModelList[0] = state;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        public override void InitInfoByCameraData()
        {
            // Clears every figure for "SCD_AREA" and closes drawing before redrawing from camera
            // data, so no earlier figure remains. Drawing is then limited to area 1.
            this.InitAreaXY(this.EnlargeThumbnailViewModel, "SCD_AREA", DrawAreaT.DeleteFigureDrawTypeAll);
            DrawGraphicsHelper.CloseDrawGraphics(this.EnlargeThumbnailViewModel);
            InitLiveControlBySceneChangeDetectionArea();
            DrawGraphicsHelper.SetFigureMaxAreaID(DrawAreaT.AreaId1);
            // Setting false before true makes the final assignment a change from the previous
            // value, even when it was already true.
            IsAllModify = false;
            IsAllModify = true;
        }
    }
}
