/*
 * Subscribes the window to the open and close events of the view model its XAML assigns, like the
 * message box view. It shows itself modally on open and closes on close, but sets no owner or
 * startup location.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{     
    using System.Windows;

    /// <summary>
    /// NavigationWindowView.xaml の相互作用ロジック
    /// </summary>
    public partial class NavigationWindowView : MahApps.Metro.Controls.MetroWindow
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public NavigationWindowView()
        {
            this.InitializeComponent();

            //ビューモデルからのオープン、クローズ通知を受け取る
            var windowVm = (ViewModelBase_Window)base.DataContext;
            // The cast runs right after InitializeComponent, so only a DataContext set in the XAML
            // is subscribed; null skips both handlers.
            if (windowVm != null)
            {
                windowVm.OpenSubWindowEvent += this.OpenSubWindowEvent;
                windowVm.CloseSubWindowEvent += this.CloseSubWindowEvent;
            }
           
        }

        /// <summary>
        /// サブ画面をオープンします。
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベントパラメータ</param>
        private void OpenSubWindowEvent(object sender, EventArgs e)
        {
            //サブ画面表示
            this.ShowDialog();
        }

        /// <summary>
        /// サブ画面をクローズします。
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベントパラメータ</param>
        private void CloseSubWindowEvent(object sender, EventArgs e)
        {
            //自身を閉じる
            this.Close();
        }

    }

}
