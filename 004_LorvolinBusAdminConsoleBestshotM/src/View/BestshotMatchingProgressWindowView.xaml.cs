using MahApps.Metro.Controls;
using Lorvolin.Bus.AdminConsole.BestshotMatching.Common;
using Lorvolin.Bus.AdminConsole.BestshotMatching.ViewModel;
using System;
using System.ComponentModel;
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.BestshotMatching.View
{
    /// <summary>
    ///  [T11] Processing progress window class
    /// </summary>
    public partial class BestshotMatchingProgressWindowView : MetroWindow
    {
        #region Ring Control Size
        /// <summary>
        /// Identifies the RingSize dependency property.
        /// </summary>
        public static readonly DependencyProperty RingSizeProperty = DependencyProperty.Register(nameof(RingSize), typeof(double), typeof(BestshotMatchingProgressWindowView), new PropertyMetadata(130d));

        /// <summary>
        /// Gets or sets the RingSize dependency property value. (Ring Control Size)
        /// </summary>
        public double RingSize
        {
            get { return (double)GetValue(RingSizeProperty); }
            set { SetValue(RingSizeProperty, value); }
        }
        #endregion

        #region Title Font Size
        /// <summary>
        /// Identifies the TitleFountSize dependency property.
        /// </summary>
        public static readonly DependencyProperty TitleFountSizeProperty = DependencyProperty.Register(nameof(TitleFountSize), typeof(double), typeof(BestshotMatchingProgressWindowView), new PropertyMetadata(20d));

        /// <summary>
        /// Gets or sets the TitleFountSize dependency property value. (Title Font Size)
        /// </summary>
        public double TitleFountSize
        {
            get { return (double)GetValue(TitleFountSizeProperty); }
            set { SetValue(TitleFountSizeProperty, value); }
        }
        #endregion


        #region Progress window class initialization
        /// <summary>
        /// Initialization process
        /// </summary>
        public BestshotMatchingProgressWindowView()
        {
            this.InitializeComponent();

            // Gets the ViewModel classes of the window response
            BestshotMatchingProgressWindowViewModel viewModelClass = (BestshotMatchingProgressWindowViewModel)this.DataContext;
            // The view model comes from the XAML DataContext. If it is null, no open or close
            // events are attached and the window never shows itself.
            if (viewModelClass != null)
            {
                // Add the open window event
                viewModelClass.OpenSubWindowEvent += this.OpenSubWindowEvent;
                // Add the close window event
                viewModelClass.CloseSubWindowEvent += this.CloseSubWindowEvent;
            }
        }
        #endregion

        #region Receive notifications that the execution window opens
        /// <summary>
        ///  Request window execution notice, inter alia as the main window
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">parameters</param>
        private void OpenSubWindowEvent(object sender, EventArgs e)
        {
            // Converting the main window
            Window ownerWindow = sender as Window;
            if (ownerWindow != null)
            {
                // Set the owner window
                this.Owner = ownerWindow;
            }

            // Setting the hub circle size of the progress circle
            this.RingSize = 130 * BestshotMatchingCommonFunc.CalculationWidthScalingRatio();

            // Set the size of the window
            this.Width = 430 * BestshotMatchingCommonFunc.CalculationWidthScalingRatio();
            this.Height = 230 * BestshotMatchingCommonFunc.CalculationHeightScalingRatio();

            // Set the font size of the title
            this.TitleFountSize = AcCommon.SharedInstance.FontSize20px * BestshotMatchingCommonFunc.CalculationWidthScalingRatio();

            // Make sure the window opens in the center of the mainWindow
            this.WindowStartupLocation = WindowStartupLocation.CenterOwner;

            // Show is non-modal, so the caller continues while the progress ring is displayed.
            this.Show();
        }
        #endregion

        #region Receive notifications that the close window
        /// <summary>
        /// Request window closed notification
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">parameters</param>
        private void CloseSubWindowEvent(object sender, EventArgs e)
        {
            // Close the window on the UI thread
            this.Dispatcher.Invoke(new Action(() =>
            {
                // This does not dispose the window, because OnClosing cancels it. The same
                // instance can be shown again by the next open event.
                this.Close();
            }));
        }
        #endregion

        #region Off window request
        /// <summary>
        /// Cancels closing and hides the window instead
        /// </summary>
        /// <param name="e">parameters</param>
        protected override void OnClosing(CancelEventArgs e)
        {
            // Cancel closing and hide the window
            e.Cancel = true;
            // Every close, including the title bar button, only hides the window, so it is never
            // really closed through this path.
            this.Hide();
        }
        #endregion
    }
}
