/*
 * Sets up and shows a themed confirmation dialog. Callers set the public properties, then
 * OpenMessageBox creates a new MessageBoxView, copies the settings into its view model, opens it
 * against an owner window and returns the view model's DialogResult. The view model of the last
 * opened dialog is kept in MsgboxVM, and CloseMessageBox, GetCurrentMessageBoxViewModel and both
 * helper openers act on it. OpenEdgeConfirmBox runs a watcher thread that enables the first button
 * once AcWpfUtility.CheckEdgeIsOpen reports false. AsyncOpenConfirmBox runs an action on the
 * thread pool and closes the dialog if the action throws.
 */
using MaterialDesignThemes.Wpf;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.ExceptionServices;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// メッセージボックスの管理クラス
    /// </summary>
    public class MessageBoxManager
    {
        /// <summary>
        /// Edgeを起動するかを監視するスレッド
        /// </summary>
        public Thread CheckEdge { get; set; }

        /// <summary>
        /// メッセージボックスのViewModel
        /// </summary>
        private MessageBoxViewModel MsgboxVM { get; set; }

        /// <summary>
        /// エラーボタンボタン種類
        /// </summary>
        public MessageBoxButton MsgBoxButton { get; set; }

        /// <summary>
        /// エラーボタンイメージ種類
        /// </summary>
        public MessageBoxImage MsgBoxImage { get; set; }

        /// <summary>
        /// メッセージボックスタイトル
        /// </summary>
        public string WindowTitle { get; set; }

        /// <summary>
        /// メッセージボックス文言
        /// </summary>
        public string TextMessage { get; set; }

        /// <summary>
        /// メッセージボックスのスクロールテキスト
        /// </summary>
        public string ScrollTextMessage { get; set; }

        /// <summary>
        /// メッセージボックステーマ(デフォ:ライト)
        /// </summary>
        public IBaseTheme ThemeType { get; set; }

        /// <summary>
        /// オーナーウィンドウ
        /// </summary>
        public Window OwnerWin { get; set; }

        /// <summary>
        /// カスタムボタン1名
        /// </summary>
        public string CustomMultiBtn1 { get; set; }

        /// <summary>
        /// カスタムボタン2名
        /// </summary>
        public string CustomMultiBtn2 { get; set; }

        /// <summary>
        /// カスタムボタン3名
        /// </summary>
        public string CustomMultiBtn3 { get; set; }

        /// <summary>
        /// カスタム単一ボタン名
        /// </summary>
        public string CustomSingleBtn { get; set; }

        /// <summary>
        /// 次回表示確認
        /// </summary>
        public bool NextViewCheck { get; set; }

        /// <summary>
        /// 次回表示確認の表示状態
        /// </summary>
        public Visibility NextViewVisible { get; set; }

        /// <summary>
        /// Button Enabled
        /// </summary>
        public bool BtnM1IsEnabled { get; set; }

        /// <summary>
        /// インスタンス生成
        /// </summary>
        public MessageBoxManager()
        {
            // The defaults give a single OK button, no icon, empty texts, the light theme, a
            // hidden "next view" check box and an enabled first button; when OwnerWin stays null,
            // an owner is picked at open time.
            this.MsgBoxButton = MessageBoxButton.OK;
            this.MsgBoxImage = MessageBoxImage.None;
            this.WindowTitle = string.Empty;
            this.TextMessage = string.Empty;
            this.ScrollTextMessage = string.Empty;
            this.ThemeType = Theme.Light;
            this.OwnerWin = null;
            this.CustomMultiBtn1 = string.Empty;
            this.CustomMultiBtn2 = string.Empty;
            this.CustomMultiBtn3 = string.Empty;
            this.CustomSingleBtn = string.Empty;
            this.NextViewCheck = false;
            this.NextViewVisible = Visibility.Collapsed;
            this.MsgboxVM = null;
            this.BtnM1IsEnabled = true;

            if (this.CheckEdge != null)
            {
                this.CheckEdge.Abort();
                this.CheckEdge = null;
            }
        }

        /// <summary>
        /// Edgeが閉じられるまでボタンを待機させて確認メッセージを開く
        /// </summary>
        public MessageBoxResult OpenEdgeConfirmBox()
        {
            // The watcher only ever sets the first button to enabled, so the wait has a visible
            // effect only when BtnM1IsEnabled was set to false before this call.
            this.CheckEdge = new Thread(() =>
            {
                // Polls CheckEdgeIsOpen repeatedly and leaves the loop the first time it returns
                // false.
                while (AcWpfUtility.CheckEdgeIsOpen())
                {
                    // Edgeが閉じられるまで待機
                }
                // Edgeが閉じられたらボタンを有効化する
                Application.Current.Dispatcher.Invoke(() =>
                {
                    // The view model is bound to the UI, so the change is marshalled onto the
                    // dispatcher thread with Invoke, which blocks this thread until the change has
                    // run.
                    this.MsgboxVM.BtnM1IsEnabled = true;
                });
            });
            // A background thread does not keep the process alive, so an unfinished wait does not
            // hold up application exit.
            this.CheckEdge.IsBackground = true;
            this.CheckEdge.Start();

            // The dialog opens right after the watcher starts, and its result is returned
            // unchanged.
            return this.OpenMessageBox();
        }

        /// <summary>
        /// 処理を非同期で実行して確認メッセージを開く
        /// </summary>
        /// <param name="action">非同期で実行する処理</param>
        public MessageBoxResult AsyncOpenConfirmBox(Action action)
        {
            // The action runs on a pool thread with no await, so it may still be running after the
            // dialog returns. If it throws, the dialog is closed and the exception is rethrown here.
            Exception error = null;
            Task.Run(() =>
            {
                try
                {
                    action?.Invoke();
                }
                catch (Exception ex)
                {
                    error = ex;
                    // CloseMessageBox touches the window, so it is queued to the UI dispatcher
                    // rather than run on the pool thread; once the dialog returns, the check below
                    // sees the stored exception.
                    Application.Current.Dispatcher.BeginInvoke(new Action(() => this.CloseMessageBox()));
                }
            });

            MessageBoxResult result = this.OpenMessageBox();
            if (error != null)
            {
                // ExceptionDispatchInfo rethrows the pool-thread exception on the caller's thread
                // and keeps its original stack trace.
                ExceptionDispatchInfo.Capture(error).Throw();
            }
            return result;
        }

        /// <summary>
        /// 最前表示する確認メッセージを閉じる
        /// </summary>
        public void CloseMessageBox()
        {
            // Does nothing until a dialog has been opened, because MsgboxVM starts as null.
            this.MsgboxVM?.CloseWindow();
        }

        /// <summary>
        /// 現在表示中の確認メッセージのViewModelを返却
        /// </summary>
        /// <returns></returns>
        public MessageBoxViewModel GetCurrentMessageBoxViewModel()
        {
            // Returns null before the first OpenMessageBox; after that it returns the last
            // dialog's view model until the next open replaces it.
            return this.MsgboxVM;
        }

        /// <summary>
        /// 最前表示する確認メッセージを開く
        /// </summary>
        public MessageBoxResult OpenMessageBox()
        {
            // Each call builds a fresh view, so settings changed while a dialog is open apply only
            // to the next one.
            MessageBoxView win = new MessageBoxView();

            // The cast assumes the view's DataContext is a MessageBoxViewModel; replacing MsgboxVM
            // here means earlier dialogs can no longer be reached through this manager.
            this.MsgboxVM = (MessageBoxViewModel)win.DataContext;
            this.MsgboxVM.WindowTitle = this.WindowTitle;
            this.MsgboxVM.TextMessage = this.TextMessage;
            this.MsgboxVM.ScrollTextMessage = this.ScrollTextMessage;
            this.MsgboxVM.CustomMultiBtn1 = this.CustomMultiBtn1;
            this.MsgboxVM.CustomMultiBtn2 = this.CustomMultiBtn2;
            this.MsgboxVM.CustomMultiBtn3 = this.CustomMultiBtn3;
            this.MsgboxVM.CustomSingleBtn = this.CustomSingleBtn;
            this.MsgboxVM.MsgBoxButton = this.MsgBoxButton;
            this.MsgboxVM.MsgBoxImage = this.MsgBoxImage;
            this.MsgboxVM.NextViewCheck = this.NextViewCheck;
            this.MsgboxVM.NextViewVisible = this.NextViewVisible;
            this.MsgboxVM.BtnM1IsEnabled = this.BtnM1IsEnabled;

            // The title text colour follows the theme: black under Theme.Dark, and white for any
            // other theme, including the default Theme.Light.
            if (this.ThemeType == MaterialDesignThemes.Wpf.Theme.Dark)
            {
                this.MsgboxVM.TitleForeGround = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#000000"));
            }
            else
            {
                this.MsgboxVM.TitleForeGround = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFFFF"));
            }

            if (this.OwnerWin == null)
            {
                // With no owner set, the application's single active window becomes the owner and
                // is stored, so later dialogs from this instance reuse it; SingleOrDefault gives
                // null when no window is active and throws when more than one is.
                this.OwnerWin = Application.Current.Windows.OfType<Window>().SingleOrDefault(w => w.IsActive);
            }

            this.MsgboxVM.OpenWindow(this.OwnerWin);

            // Copies the check box state back so callers can read NextViewCheck from this manager
            // after the call.
            this.NextViewCheck = this.MsgboxVM.NextViewCheck;

            return this.MsgboxVM.DialogResult;
        }
    }
}
