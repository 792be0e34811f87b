/*
 * Drives the heatmap settings page: it supplies localized texts for binding, draws a grey ring
 * from 0 to the heatmap area percentage read from the camera parameters, and turns the
 * show-heatmap button on or off depending on whether the area is blacked out. The overrides fill
 * in hooks of AIViewModelBase, and ShowBnt1ClickCommand stays null until InitCommandByPage creates
 * it. Clicking the button fills the one confirmation view model built in the constructor with
 * camera data. It then loads CSV and image data off the UI thread behind a progress window and
 * opens the confirmation dialog modally.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.ExpandEnums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.ExpandViewModel;
using MahApps.Metro.Controls;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;


namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    public class AI_HeatmapPageViewModel : AIViewModelBase, IAI360Degree
    {
        #region Binding 屬性
        /// <summary>
        /// Backing fields for the bound texts; each setter raises OnPropertyChanged with the
        /// property name as a literal string, so renaming a property means changing that string as
        /// well.
        /// </summary>
        private string showBntContent;
        private string heatmapSettingTitleLabel;
        private string showBntText;
        private string showBntTip;
        private string informationTitle;
        private string informationLine1;
        private string informationLine2;
        private string infoIntervalPrompts;
        private AI_HeatmapConfirmWindowViewModel aI_HeatmapConfirmWindowViewModel;

        public string ShowBntContent
        {
            get { return showBntContent; }
            set
            {
                showBntContent = value;
                this.OnPropertyChanged("ShowBntContent");
            }
        }

        public string HeatmapSettingTitleLabel
        {
            get { return heatmapSettingTitleLabel; }
            set
            {
                heatmapSettingTitleLabel = value;
                this.OnPropertyChanged("HeatmapSettingTitleLabel");
            }
        }
        public string ShowBntText
        {
            get { return showBntText; }
            set
            {
                showBntText = value;
                this.OnPropertyChanged("ShowBntText");
            }
        }
        #region IsHeatmapBtnShowEnabled
        /// <summary>
        /// Starts true so the button is usable until CtrlEnlargeControl finds the area blacked out.
        /// </summary>
        private bool isHeatmapBtnShowEnabled = true;
        public bool IsHeatmapBtnShowEnabled
        {
            get
            {
                return isHeatmapBtnShowEnabled;
            }

            set
            {
                isHeatmapBtnShowEnabled = value;
                OnPropertyChanged("IsHeatmapBtnShowEnabled");
            }
        }
        #endregion

        public string ShowBntTip
        {
            get { return showBntTip; }
            set
            {
                showBntTip = value;
                this.OnPropertyChanged("ShowBntTip");
            }
        }

        public string InformationTitle
        {
            get { return informationTitle; }
            set
            {
                informationTitle = value;
                this.OnPropertyChanged("InformationTitle");
            }
        }

        public string InformationLine1
        {
            get { return informationLine1; }
            set
            {
                informationLine1 = value;
                this.OnPropertyChanged("InformationLine1");
            }
        }

        public string InformationLine2
        {
            get { return informationLine2; }
            set
            {
                informationLine2 = value;
                this.OnPropertyChanged("InformationLine2");
            }
        }

        public string InfoIntervalPrompts
        {
            get { return infoIntervalPrompts; }
            set
            {
                infoIntervalPrompts = value;
                this.OnPropertyChanged("InfoIntervalPrompts");
            }
        }

        public AI_HeatmapConfirmWindowViewModel AI_HeatmapConfirmWindowViewModel
        {
            get { return aI_HeatmapConfirmWindowViewModel; }
            set
            {
                aI_HeatmapConfirmWindowViewModel = value;
                OnPropertyChanged("AI_HeatmapConfirmWindowViewModel");
            }
        }

        //新增熱點圖點擊事件的委派
        public ExpandDelegateCommand ShowBnt1ClickCommand { get; set; }
        #endregion

        #region Init

        /// <summary>
        /// The confirmation view model is created once with the same enlarge view model and update
        /// callback; ShowBnt1Click reuses this instance, so values written there stay until the
        /// next click overwrites them.
        /// </summary>
        public AI_HeatmapPageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
      : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
            this.AI_HeatmapConfirmWindowViewModel = new AI_HeatmapConfirmWindowViewModel(enlargeThumbnailViewModel, setUpdateInfo);
            enlargeThumbnailViewModel.AIHeatMapExpanderOpened = true;  //修復讀取setting的時候heatmap不加載的問題
        }

        #region Override成員

        public override bool IsGraphicsPage()
        {
            return true;
        }



        public override void LoadedProcessByPage(object obj)
        {
            base.LoadedProcessByPage(obj);

            // The stored string becomes a double and then an int through Convert.ToInt32, which
            // rounds halves to even, so 42.5 gives 42 and 43.5 gives 44; a value outside the int
            // range throws here, and this method does not catch it.
            var percent = Convert.ToInt32(CgiParamMgr.GetStrValue(CgiReqT.Set_area_percent_heatmap, false).ToDoubleValue(true));
            // The draw type is set before the ring is drawn; ReCircleFrameDraw redraws the ring
            // later without setting it again.
            DrawGraphicsHelper.SetFigureDrawType(DrawLineTypeT.FigureDrawType_NoGraphics);
            //繪制灰色圓環，從0到百比 
            DrawGraphicsHelper.CircleFrameDraw(0, percent, DrawLineDirectionT.LineDirection_CircleFrameOnly, 3);  
            this.GetEnlargeThumbnailViewMode().ResetSize(false);
        }


        public override List<CgiReqT> GetCgiReqAllList()
        {
            // A new list is built on each call and holds only the heatmap interval request.
            List<CgiReqT> lstCgiReq = new List<CgiReqT>
            {
             CgiReqT.Heatmap_map_interval,
            };

            return lstCgiReq;
        }


        public override void CtrlEnlargeControl(EnlargeThumbnailViewModel vm)
        {
            base.CtrlEnlargeControl(vm);
            vm.HeatmapInformationVisible = System.Windows.Visibility.Visible;
            // The memo is cleared first so that on the normal path it stays empty; only the
            // blacked-out path fills it.
            vm.LiveControlMemo = string.Empty;
            if (this.GetEnlargeThumbnailViewMode().IsAreaBlack)
            {
                vm.LiveControlMemo = CommonFunc.GetLanguageStr(85323);//全局区域设为0时设置不生效
                vm.LiveControlMemoVisible = System.Windows.Visibility.Visible;
                //显示热点图按钮隐藏
                IsHeatmapBtnShowEnabled = false;
                return;
            }
            else
            {
                vm.LiveControlMemoVisible = System.Windows.Visibility.Collapsed;
                //显示热点图按钮隐藏
                IsHeatmapBtnShowEnabled = true;
            }
        }


        public override void InitCommandByPage()
        {
            ShowBnt1ClickCommand = new ExpandDelegateCommand(this.ShowBnt1Click);
        }

        public override void InitInfoByCameraData()
        {
            // Setting false and then true makes the property pass through a change even when it
            // was already true, and it always ends at true.
            this.IsAllModify = false;
            this.IsAllModify = true;
        }


        public override void SetWindowRange(object obj = null)
        {
            // The page size is fixed at 304 by 830 whatever obj holds.
            SetViewWidth(304);
            SetViewHeight(830);
        }




        public override void InitLanguageByPage()
        {
            // If one lookup throws, the properties set before it keep their new texts and the rest
            // keep their old ones; the error is only logged.
            try
            {
                base.InitLanguageByPage();
                HeatmapSettingTitleLabel = CommonFunc.GetLanguageStr((int)LanguageIDT.TitleAIMapMode);
                ShowBntText = CommonFunc.GetLanguageStr((int)LanguageIDT.AI_ShowMap_Bnt);
                // The button text and its tooltip come from the same language entry.
                ShowBntTip = CommonFunc.GetLanguageStr((int)LanguageIDT.AI_ShowMap_Bnt);
                ShowBntContent = CommonFunc.GetLanguageStr((int)LanguageIDT.AI_ReCountBntContent);
                InformationTitle = CommonFunc.GetLanguageStr((int)LanguageIDT.AI_Information_Title);
                InformationLine1 = CommonFunc.GetLanguageStr((int)LanguageIDT.AI_Reset_Heatmap_Record);
                InformationLine2 = CommonFunc.GetLanguageStr((int)LanguageIDT.AI_Reset_CountTimesTip);
                InfoIntervalPrompts = CommonFunc.GetLanguageStr((int)LanguageIDT.AI_Heatmap_DrawContentPrompts);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }


        public override ExpandAppMethodType GetCurrentPageAppMethodType()
        {
            return ExpandAppMethodType.AppMethodMap;
        }

        public override bool IsStream2CanGoToView()
        {
            return false;
        }

        public override void ReCircleFrameDraw()
        {
            try
            {
                // Same reading and rounding as in LoadedProcessByPage, but here a failed
                // conversion or overflow is caught and logged, and the ring is then not redrawn.
                var percent = Convert.ToInt32(CgiParamMgr.GetStrValue(CgiReqT.Set_area_percent_heatmap, false).ToDoubleValue(true));
                DrawGraphicsHelper.CircleFrameDraw(0, percent, DrawLineDirectionT.LineDirection_CircleFrameOnly, 3);//繪制灰色圓環，從0到百比 
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        public override bool IsInnerCircleExists()
        {
            return true;
        }
        #endregion
        #endregion

        #region Method                                              
        /// <summary>
        /// 点击Heatmap进行操作
        /// </summary>
        /// <param name="obj"></param>
        private async void ShowBnt1Click(object obj)
        {
            try
            {
                // Fills the shared confirmation view model with the current camera's index, IP
                // address and font size before the window is built from it.
                AI_HeatmapConfirmWindowViewModel confirmWindowViewModel = this.AI_HeatmapConfirmWindowViewModel;
                confirmWindowViewModel.No = CameraParamDatas.GetCameraIndexNo();
                confirmWindowViewModel.IpAddress = CameraParamDatas.GetHttpData().IpAddress;
                confirmWindowViewModel.FontSizeType = CameraParamDatas.GetFontSizeType();
                var window = new AI_Heatmap_ConfirmWindow(confirmWindowViewModel);
                // InitModel runs after the window has been constructed around the view model and
                // before the data load below.
                confirmWindowViewModel.InitModel();
                
                // The progress window is opened through the dispatcher, so it is created on the UI
                // thread whichever thread runs this method.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    ProgressWindowHelper.OpenProcessWindow(this, EnlargeThumbnailViewModel.EnlargeWindow, CommonFunc.GetLanguageStr((int)LanguageIDT.LoadingWords));
                });
                try
                {
                    // The CSV and image data are loaded on a worker thread so the UI stays
                    // responsive while the progress window is shown.
                    await Task.Run(() => 
                    {
                        confirmWindowViewModel.GetCSVAndJPGInfo(true);
                    });
                }
                finally
                {
                    // If GetCSVAndJPGInfo throws, ShowDialog is skipped and control jumps to the
                    // catch, but the progress window is closed here on both paths.
                    ProgressWindowHelper.CloseProcessWindow();
                }
                // The dialog opens only after the load has finished and the progress window is
                // closed; because it is modal, the method waits here until the user closes it.
                window.ShowDialog();
            }
            catch (Exception ex)
            {
                // As an async void method it has no caller to receive exceptions, so every failure
                // is logged here, and a failure before ShowDialog means the dialog is not shown.
                LogHelper.WriteLog(ex, "");
            }
        }

        #endregion
    }
}
