/*
 * Code-behind for the bestshot matching main window. It creates the view model, binds it as the
 * DataContext and scales the fixed design sizes of named controls by the width and height ratios
 * from BestshotMatchingCommonFunc. It then passes list selection, refresh, start/stop and close
 * events to the model. Both the Loaded guidance error dialog and the start/stop receive step are
 * queued on the dispatcher at SystemIdle priority, so they run after the window's other pending
 * work. Mouse-wheel handlers scroll the bestshot list and the detail pane three lines per event.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using Lorvolin.Bus.AdminConsole.BestshotMatching.Common;
using Lorvolin.Bus.AdminConsole.BestshotMatching.ViewModel;
using Lorvolin.Bus.AdminConsole.BestshotMatching.Enums;

namespace Lorvolin.Bus.AdminConsole.BestshotMatching.View
{
    /// <summary>
    /// BestshotMatchingMainWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class BestshotMatchingMainWindow
    {
        /// <summary>
        /// View model shared by every handler in this window; it is assigned once in the
        /// constructor and never replaced.
        /// </summary>
        private BestshotMatchingMainModel _mBestshotMatchingMainModel;

        public BestshotMatchingMainWindow()
        {
            // The model is created before InitializeComponent so the field is set before any
            // control exists and before it becomes the DataContext.
            _mBestshotMatchingMainModel = new BestshotMatchingMainModel();
            // Named controls such as StartAndStopButton are only created here, so every sizing
            // line below must come after this call.
            InitializeComponent();
            DataContext = _mBestshotMatchingMainModel;
            
            // The Loaded handler runs once the window is laid out, which is when guidance loading
            // and tooltip font setup happen.
            this.Loaded += new RoutedEventHandler(BestshotMatchingMainWindow_Loaded);

            // 各エリアの大きさを設定
            this.StartAndStopButton.Width = 44 * BestshotMatchingCommonFunc.CalculationWidthScalingRatio();
            // Widths use the width ratio and heights the height ratio, so a 44 by 44 design button
            // stays square only when both ratios match; ratios of 1.5 and 1.2 give 66 by 52.8.
            this.StartAndStopButton.Height = 44 * BestshotMatchingCommonFunc.CalculationHeightScalingRatio();
            this.GridLeftArea.Width = 218 * BestshotMatchingCommonFunc.CalculationWidthScalingRatio();
            this.BestShotReceptionArea.Height = 607 * BestshotMatchingCommonFunc.CalculationHeightScalingRatio();
            this.MatchResultArea.Height = 699 * BestshotMatchingCommonFunc.CalculationHeightScalingRatio();
            this.QuickGuidanceCard.Width = 295 * BestshotMatchingCommonFunc.CalculationWidthScalingRatio();
            this.MatchCard.Width = 295 * BestshotMatchingCommonFunc.CalculationWidthScalingRatio();
            this.FaceAddCard.Width = 295 * BestshotMatchingCommonFunc.CalculationWidthScalingRatio();
            this.PeopleInfo.Width = 295 * BestshotMatchingCommonFunc.CalculationWidthScalingRatio();
            this.VehicleInfo.Width = 295 * BestshotMatchingCommonFunc.CalculationWidthScalingRatio();
            this.NoAndIpCard.Height = 28 * BestshotMatchingCommonFunc.CalculationHeightScalingRatio();
            this.StartAndStopButtonArea.Height = 65 * BestshotMatchingCommonFunc.CalculationHeightScalingRatio();

            // AddButton
            this.faceAddButton.Width = 95 * BestshotMatchingCommonFunc.CalculationWidthScalingRatio();
            this.faceAddButton.Height = 40 * BestshotMatchingCommonFunc.CalculationHeightScalingRatio();
            this.registrantDeleteButton.Width = 36 * BestshotMatchingCommonFunc.CalculationWidthScalingRatio();
            this.registrantDeleteButton.Height = 36 * BestshotMatchingCommonFunc.CalculationHeightScalingRatio();
            // The uniform Thickness applies the width-scaled value to all four sides, vertical
            // ones included.
            this.registrantDeleteButton.Padding = new System.Windows.Thickness(10 * BestshotMatchingCommonFunc.CalculationWidthScalingRatio());
            this.ImageSelectButton.Width = 36 * BestshotMatchingCommonFunc.CalculationWidthScalingRatio();
            this.ImageSelectButton.Height = 36 * BestshotMatchingCommonFunc.CalculationHeightScalingRatio();
            this.ImageSelectButton.Padding = new System.Windows.Thickness(10 * BestshotMatchingCommonFunc.CalculationWidthScalingRatio());

            // FaceAdd TextBox&ComboBox
            this.addComboBox.Width = 178 * BestshotMatchingCommonFunc.CalculationWidthScalingRatio();
            this.txtSelectedImageFile.Width = 178 * BestshotMatchingCommonFunc.CalculationWidthScalingRatio();
            // Left and right margins both come from the shared button text width constant, scaled
            // by width; top and bottom stay 0.
            this.faceAddButtonTextBlock.Margin = new Thickness(BestshotMatchingConsts.GetButtonTextBlockWidth() * BestshotMatchingCommonFunc.CalculationWidthScalingRatio(), 0, BestshotMatchingConsts.GetButtonTextBlockWidth() * BestshotMatchingCommonFunc.CalculationWidthScalingRatio(), 0);

            // MatchResult
            this.matchResultTitle.Margin = new System.Windows.Thickness(10 * BestshotMatchingCommonFunc.CalculationWidthScalingRatio(), 0, 0, 0);
            this.matchingResultLable.Margin = new System.Windows.Thickness(20 * BestshotMatchingCommonFunc.CalculationWidthScalingRatio(), 5 * BestshotMatchingCommonFunc.CalculationHeightScalingRatio(), 0, 0);
            this.matchCountResultTitle.Margin = new System.Windows.Thickness(15 * BestshotMatchingCommonFunc.CalculationWidthScalingRatio(), 0, 0, 0);
            this.matchCountResult.Margin = new System.Windows.Thickness(15 * BestshotMatchingCommonFunc.CalculationWidthScalingRatio(), 10 * BestshotMatchingCommonFunc.CalculationHeightScalingRatio(), 0, 0);

            // Start-Stop-TimerLabel
            this.Timer.Margin = new System.Windows.Thickness(5 * BestshotMatchingCommonFunc.CalculationWidthScalingRatio(), 0, 0, 10 * BestshotMatchingCommonFunc.CalculationHeightScalingRatio());
            this.TimerTextMilliseconds.Margin = new System.Windows.Thickness(0, 0, 0, 10 * BestshotMatchingCommonFunc.CalculationHeightScalingRatio());
            this.RefreshBtn.Margin = new System.Windows.Thickness(5 * BestshotMatchingCommonFunc.CalculationWidthScalingRatio(), 0, 0, 8 * BestshotMatchingCommonFunc.CalculationHeightScalingRatio());

            // Registrant-FaceImage
            this.RegistrantFaceImage.Width = 88 * BestshotMatchingCommonFunc.CalculationWidthScalingRatio();
            this.RegistrantFaceImage.Height = 88 * BestshotMatchingCommonFunc.CalculationHeightScalingRatio();

            // Face-Gride
            this.detectionImageArea.Height = 184 * BestshotMatchingCommonFunc.CalculationHeightScalingRatio();
            this.FaceGrid.Height = 160 * BestshotMatchingCommonFunc.CalculationHeightScalingRatio();

            // Gives the model a reference to this window; this is done last, after every control
            // has been sized.
            _mBestshotMatchingMainModel.Owner = this;
        }

        

        /// <summary>
        /// The guidance file is opened only when the app was started from the AIFaceDetection
        /// source and the startup info has the guidance flag set; otherwise only the fonts are set.
        /// </summary>
        private void BestshotMatchingMainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            if (App.BestshotAplSource == BestshotAplSourceEnum.AIFaceDetection
                && App.BestShotAppStartUpInfo.BestShotGuidanceFlag)
            {
                if(!_mBestshotMatchingMainModel.OpenGuidanceFile())
                {
                    // The error window is queued at SystemIdle, the lowest dispatcher priority, so
                    // it shows only after the window's pending load, layout and render work is
                    // done.
                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        BestshotMatchingCommonFunc.ShowErrorWindow(this, BestshotMatchingCommonFunc.GetLanguageStr(82414), true);
                    }), System.Windows.Threading.DispatcherPriority.SystemIdle);
                }
            }

            // fontの設定を行う
            txtStartStopButtonToolTip.FontFamily = this.FontFamily;
            // ToolTip content is shown in a separate popup tree and does not inherit the window's
            // font, so the window's FontFamily is copied to it here.
            txtRefreshBtnTip.FontFamily = this.FontFamily;
        }


        /// <summary>
        /// 左上のリストのスクロールイベント
        /// </summary>
        private void BestshotListBox_PreviewMouseWheel(object sender, System.Windows.Input.MouseWheelEventArgs e)
        {
            // The ScrollViewer is looked up again on every wheel event instead of being cached.
            ScrollViewer scv = GetScrollViewer();
            Scroll(scv, e);
        }

        /// <summary>
        /// ベストショットリストのScrollviewerを取得する
        /// </summary>
        private ScrollViewer GetScrollViewer()
        {
            // Searches the visual tree under BestshotListBox for a ScrollViewer, which sits inside
            // the list box template.
            return MahApps.Metro.Controls.TreeHelper.FindChild<ScrollViewer>(this.BestshotListBox, "");
        }

        /// <summary>
        /// 右詳細部のスクロールイベント
        /// </summary>
        private void DetailScrollViewer_PreviewMouseWheel(object sender, System.Windows.Input.MouseWheelEventArgs e)
        {
            // The detail pane's ScrollViewer is found by its name, searching down from the window
            // itself.
            ScrollViewer scv = MahApps.Metro.Controls.TreeHelper.FindChild<ScrollViewer>(
                this,
                "DetailScrollViewer");
            Scroll(scv, e);
        }

        /// <summary>
        /// スクロール処理(3行スクロールする)
        /// </summary>
        /// <param name="scv">スクロール対象</param>
        /// <param name="e">イベント引数</param>
        private bool Scroll(ScrollViewer scv, System.Windows.Input.MouseWheelEventArgs e)
        {
            
            // With no ScrollViewer found the method returns true and nothing scrolls; after
            // scrolling it returns false.
            if (scv == null)
            {
                return true;
            }

            // A positive Delta (wheel turned away from the user) scrolls up; zero or negative
            // scrolls down. One notch of Delta 120 gives three LineUp calls, so scrolling is three
            // lines per event whatever the delta size.
            if (e.Delta > 0)
            {
                scv.LineUp();
                scv.LineUp();
                scv.LineUp();
            }
            else
            {
                scv.LineDown();
                scv.LineDown();
                scv.LineDown();
            }

            return false;
        }
        /// <summary>
        /// 更新ボタンのイベント
        /// </summary>
        private void RefreshBtn_Click(object sender, RoutedEventArgs e)
        {
            // After the model refreshes, the list is scrolled back to its first item.
            _mBestshotMatchingMainModel.Refresh();
            ScrollViewer scv = GetScrollViewer();
            scv.ScrollToTop();
        }

        /// <summary>
        /// ウィンドウクローズ処理
        /// </summary>
        private void MetroWindow_Closing(object sender, CancelEventArgs e)
        {
            // The model decides whether closing may go ahead: true shuts down the whole
            // application, false cancels the close and the window stays open.
            if (_mBestshotMatchingMainModel.WindowsClosed())
            {
                Application.Current.Shutdown();
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void txtSelectedImageFile_ToolTipOpening(object sender, ToolTipEventArgs e)
        {
            // Stops the tooltip from opening when no image path is set (null, empty or
            // whitespace), so no blank tooltip appears.
            if (string.IsNullOrWhiteSpace(_mBestshotMatchingMainModel.ImagePath))
            {
                e.Handled = true;
            }
        }

        private void BestshotListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Any selection change, including one that clears the selection, asks the model to
            // update the detail display.
            _mBestshotMatchingMainModel.ShowBestshotDetailInfo();
        }

        private void StartAndStopButton_Click(object sender, RoutedEventArgs e)
        {
            //ボタンが非活性時の場合、何もしない
            if (this.StartAndStopButton.IsEnabled == false) return;
            // The model's start/stop step runs at once with a null parameter. The receive
            // start/stop below is queued at SystemIdle, so it runs after the dispatcher has
            // handled the work queued by this first call.
            _mBestshotMatchingMainModel.StartAndStop(null);
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                _mBestshotMatchingMainModel.BestshotReceiveStartAndStop();
            }), System.Windows.Threading.DispatcherPriority.SystemIdle);
        }
    }
}
