/*
 * Shows a modal confirmation dialog whose content, buttons and icon come from a
 * ConfirmWindowViewModel created in the constructor. Each Show method follows the same order:
 * prepare the message input, call InitModel, then InitViewModel with the default radio choice and
 * CloseMessage as the close callback, set Owner, position the window, and block in ShowDialog
 * until it closes. The result is then read back from the view model. The shared view model is the
 * state that ties these calls together. ShowMessageAsync can also run a caller's action on a
 * worker thread while the dialog is open, and that action can change the text through
 * UpdateMessage or close the dialog through CloseMessageBox.
 */
using MahApps.Metro.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Interop;

namespace Lorvolin.Bus.AdminConsole.ValraTra.View
{
    /// <summary>
    ///     ConfirmWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ConfirmWindow : MetroWindow
    {
        public ConfirmWindow()
        {
            this.InitializeComponent();

            // Every Show, UpdateMessage and CloseMessageBox call relies on this view model: the
            // Show methods log and return a fallback if DataContext is of another type.
            this.DataContext = new ConfirmWindowViewModel();
        }

        /// <summary>
        /// Limit in seconds for ForceForegroundWindow's loop.
        /// </summary>
        private const int ForceWindowTime = 3;

        /// <summary>
        ///     消息弹出窗体的弹出方法
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="msgList"></param>
        /// <param name="msgBoxBtn"></param>
        /// <param name="icon"></param>
        /// <param name="popupType"></param>
        /// <param name="isForceForegroundWindow">是否强制显示在前台</param>
        /// <returns></returns>
        public object ShowMessage(Window owner, List<object> msgList, MessageBoxButton msgBoxBtn,
                                  MessageIconT icon, MessageTypeT popupType, int? titleId, bool isForceForegroundWindow = false)
        {
            // ShowDialog blocks here until the window closes, so ConfirmResult is read only after
            // the user has answered.
            if (DataContext is ConfirmWindowViewModel confirmWindowViewModel)
            {
                // 处理移动缩略图时，浏览器切换提示的文言
                ChangedHttpMsgByView(owner, msgList);

                confirmWindowViewModel.InitModel(msgList, msgBoxBtn, icon, popupType, titleId, "");

                MessageMoveMenuT? checkedMenu = GetMoveMenuDefaultChecked(owner, popupType);
                confirmWindowViewModel.InitViewModel(checkedMenu, CloseMessage, null);

                this.Owner = owner;
                this.SetWindowStartPosition();
                if (isForceForegroundWindow)
                {
                    // The helper thread is started before ShowDialog, so it polls until the window
                    // handle exists and then keeps pulling it to the front while the modal loop
                    // runs.
                    System.Threading.Thread thread = new System.Threading.Thread(ForceForegroundWindow);
                    thread.Start();
                }
                ShowDialog();

                return confirmWindowViewModel.ConfirmResult;
            }

            LogHelper.WriteLogInfo("DataContext is wrong!");
            return new object();
        }

        private void ForceForegroundWindow()
        {
            bool isBreak = false;
            var start = DateTime.Now;
            // Convert.ToInt32 rounds to the nearest whole number, so the loop ends once elapsed
            // time rounds to 3, that is after about 2.5 seconds, and not at exactly 3.
            while (Convert.ToInt32((DateTime.Now - start).TotalSeconds) < ForceWindowTime)
            {
                Win32Api.GetWindowThreadProcessId(Win32Api.GetForegroundWindow(), out var pid);
                Process.GetProcessById(pid);

                // Window handle and visibility may only be touched on the UI thread. Invoke is
                // synchronous, so isBreak is already set when it is checked below.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    var windowInteropHelper = new WindowInteropHelper(this);

                    // A zero handle means the window is not yet created, so this pass does nothing
                    // and the loop tries again 100 ms later.
                    if (windowInteropHelper.Handle != IntPtr.Zero)
                    {
                        if (this.IsVisible)
                        {
                            Win32Api.SetForegroundWindow(windowInteropHelper.Handle);
                            Win32Api.SwitchToThisWindow(windowInteropHelper.Handle, true);
                        }
                        else
                        {
                            // A created but invisible window has been closed or hidden, so polling
                            // stops early.
                            isBreak = true;
                        }
                    }
                });
                if (isBreak) break;
                System.Threading.Thread.Sleep(100);
            }
        }

        /// <summary>
        /// 根据浏览器表示可否变更，处理画面移动方式的选择项目
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="msgList"></param>
        private void ChangedHttpMsgByView(Window owner, List<object> msgList)
        {
            if (msgList == null) return;

            // Only runs when the owner is an EnlargeThumbnail whose menu item allows the browser
            // switch; otherwise msgList is left unchanged.
            if (owner is EnlargeThumbnail enlargeThumbnailView &&
                enlargeThumbnailView.DataContext is EnlargeThumbnailViewModel viewModel)
            {
                if (viewModel.MenuViewModel.MenuSelectSubItem.IsCanChangedByBrowser)
                {
                    // 指向浏览器切换的处理
                    string httpLanMsg = CommonFunc.GetLanguageStr(60909);
                    List<object> processedMsgList = new List<object>();
                    // Each entry that is key 60909, or that already equals its language text, is
                    // followed by key 60925 in the same form, e.g. [60909, "x"] becomes [60909,
                    // 60925, "x"].
                    foreach (var msg in msgList)
                    {
                        if (msg is int keyMsg &&
                            keyMsg == 60909)
                        {
                            processedMsgList.Add(keyMsg);
                            processedMsgList.Add(60925);
                        }
                        else if (msg is string msgStr && msgStr.Equals(httpLanMsg))
                        {// 文言記載の場合は、文言をそのままとする
                            processedMsgList.Add(msgStr);
                            processedMsgList.Add(CommonFunc.GetLanguageStr(60925));
                        }
                        else
                        {
                            processedMsgList.Add(msg);
                        }
                    }
                    // The caller's list is rewritten in place, so the caller also sees the added
                    // entry.
                    msgList.Clear();
                    msgList.AddRange(processedMsgList);
                }
            }
        }

        /// <summary>
        ///  消息弹出窗体的弹出方法(FAQ)
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="msgList"></param>
        /// <param name="msgBoxBtn"></param>
        /// <param name="icon"></param>
        /// <param name="popupType"></param>
        /// <returns></returns>
        public object ShowFaqMessage(Window owner, Dictionary<SupportCtrlTxtIndexT, object> msgList,
                                        MessageBoxButton msgBoxBtn, MessageIconT icon,
                                        MessageTypeT popupType, int? titleId)
        {
            if (DataContext is ConfirmWindowViewModel confirmWindowViewModel)
            {
                // 绑定各种值
                SetBindingSupportNoticeCtrl(msgList);

                confirmWindowViewModel.InitModel(msgList, msgBoxBtn, icon, popupType, titleId);

                MessageMoveMenuT? checkedMenu = GetMoveMenuDefaultChecked(owner, popupType);
                confirmWindowViewModel.InitViewModel(checkedMenu, CloseMessage, null);

                this.Owner = owner;
                this.SetWindowStartPosition();
                ShowDialog();

                return confirmWindowViewModel.ConfirmResult;
            }

            LogHelper.WriteLogInfo("DataContext is wrong!");
            return new object();
        }


        /// <summary>
        /// 绑定部分值（FAQ ウインドウ）
        /// </summary>
        /// <param name="msgList"></param>
        private void SetBindingSupportNoticeCtrl(Dictionary<SupportCtrlTxtIndexT, object> msgList)
        {
            // 未定义的时候不绑定 未改变时不绑定（用默认值）
            if (msgList == null) return;

            // Each entry pairs a dependency property of the control with a text index. Only
            // properties whose index appears in msgList are bound, and the others keep their
            // default values.
            foreach (var bindindConf in SupportNoticeCtrl.DependencyPropertyChangdIndexDic)
            {
                if (msgList.ContainsKey(bindindConf.Value))
                {

                    // The binding path is the property's own name, resolved against the control's
                    // data context, and it flows one way from source to control.
                    Binding binding = new Binding(bindindConf.Key.Name)
                    {
                        Mode = BindingMode.OneWay,
                        UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged
                    };
                    supportNoticeCtrl.SetBinding(bindindConf.Key, binding);
                }
            }

            return;
        }

        /// <summary>
        ///     消息弹出窗体的弹出方法(ShowDialog 画面的 Call Stack 问题)
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="msgList"></param>
        /// <param name="msgBoxBtn"></param>
        /// <param name="icon"></param>
        /// <param name="popupType"></param>
        /// <returns></returns>
        public MessageBoxButton? ShowMessageAsync(Window owner, List<object> msgList, double mainGridWidth,
                                                MessageIconT icon, MessageTypeT popupType,
                                                Action action, int? titleId, Visibility btnVisibility = Visibility.Collapsed,
                                                MessageBoxButton msgBoxBtn = MessageBoxButton.OK,
                                                string cancelMsg = "")
        {
            try
            {
                if (DataContext is ConfirmWindowViewModel confirmWindowViewModel)
                {
                    // With collapsed buttons the visibility overload of InitModel is used, so
                    // msgBoxBtn is ignored. It takes effect only when buttons are shown.
                    if (btnVisibility == Visibility.Collapsed)
                    {
                        confirmWindowViewModel.InitModel(msgList, btnVisibility, icon, popupType, titleId, cancelMsg);
                    }
                    else
                    {
                        confirmWindowViewModel.InitModel(msgList, msgBoxBtn, icon, popupType, titleId, cancelMsg);
                    }

                    MessageMoveMenuT? checkedMenu = GetMoveMenuDefaultChecked(owner, popupType);
                    // The extra dictionary gives the OK button the text of language key 60528 in
                    // place of its default caption.
                    confirmWindowViewModel.InitViewModel(checkedMenu, CloseMessage,
                                        new Dictionary<MessageBoxButton, List<string>>
                                        {
                                        {
                                        MessageBoxButton.OK,
                                        new List<string>
                                        {
                                        CommonFunc.GetLanguageStr(60528)
                                        }
                                        }
                                        });

                    // Zero or a negative width keeps the view model's own MainGridWidth.
                    if (mainGridWidth > 0)
                    {
                        confirmWindowViewModel.MainGridWidth = mainGridWidth;
                    }

                    if (owner.DataContext != null)
                    {
                        // If the owner's DataContext is not a BaseViewModel, this cast throws and
                        // the catch below returns null.
                        confirmWindowViewModel.EnlargeThumbnailViewModel = ((BaseViewModel)owner.DataContext)
                            .GetEnlargeThumbnailViewMode();
                    }

                    this.Owner = owner;
                    this.SetWindowStartPosition();
                    var cts = new System.Threading.CancellationTokenSource();
                    // 别タスクで処理を行う場合の
                    if (action != null)
                    {
                        // The action runs on a thread pool thread while ShowDialog blocks this
                        // one. It can talk to the dialog through UpdateMessage and
                        // CloseMessageBox.
                        System.Threading.Tasks.Task.Run(() =>
                        {
                            action();
                        }, cts.Token);
                    }
                    this.ShowDialog();
                    // Cancelling only keeps a not-yet-started action from running. An action that
                    // is already running is not interrupted.
                    cts.Cancel();
                    return confirmWindowViewModel.ConfirmResultButton;
                }
                else
                {
                    LogHelper.WriteLogInfo("DataContext is wrong!");
                    return null;
                }
            }
            catch
            {
                // Any exception, including one thrown while the dialog is open, is turned into a
                // null result, the same value as for a wrong DataContext.
                return null;
            }
        }

        /// <summary>
        /// 更新文言
        /// </summary>
        /// <param name="masgList"></param>
        public void UpdateMessage(List<object> masgList)
        {
            (DataContext as ConfirmWindowViewModel).MessageInfo = this.GetMessageStr(masgList);
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        public void CloseMessageBox()
        {
            // Marshals onto the UI thread, so it can be called from the background action started
            // by ShowMessageAsync.
            Application.Current.Dispatcher.Invoke(() =>
            {
                (DataContext as ConfirmWindowViewModel).CloseProcess();
            });
        }

        /// <summary>
        /// PopupMsgInfMgrキーをメッセージ文字列に取得する。
        /// </summary>
        /// <param name="msgList"></param>
        /// <returns></returns>
        private string GetMessageStr(List<object> msgList)
        {
            // Builds one string from mixed entries: an int is a language key, a MessageEachModel
            // gives its one-row text, and a string is used as is.
            string retMsgStr = string.Empty;
            if (msgList != null)
            {
                foreach (var msgListInfo in msgList)
                {
                    string lanMsgStr = string.Empty;
                    if (msgListInfo is int)
                    {
                        lanMsgStr = CommonFunc.GetLanguageStr((int)msgListInfo);
                    }
                    else if (msgListInfo is MessageEachModel)
                    {
                        lanMsgStr = ((MessageEachModel)msgListInfo).GetOneRowLanMsgStr();
                    }
                    else if (msgListInfo is string)
                    {
                        lanMsgStr = (string)msgListInfo;
                    }
                    else
                    {
                        // Entries of other types are logged and add no text.
                        LogHelper.WriteLogInfo(string.Format("Param({0}) is Wrong!", msgListInfo));
                    }

                    // nullなら改行させない。
                    if (!string.IsNullOrEmpty(lanMsgStr))
                    {

                        // Empty pieces are skipped and the others are joined with CRLF. For
                        // example, [1001, "", "abc"] gives the text of key 1001, then "\r\n", then
                        // "abc", with no blank line.
                        if (!string.IsNullOrEmpty(retMsgStr))
                        {
                            retMsgStr += "\r\n";
                        }
                        retMsgStr += lanMsgStr;
                    }
                }
            }
            return retMsgStr;
        }

        /// <summary>
        /// 获取移动画面的分支默认选中状态
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="popupType"></param>
        /// <returns></returns>
        private MessageMoveMenuT? GetMoveMenuDefaultChecked(Window owner, MessageTypeT popupType = MessageTypeT.OnlyText)
        {
            // A default is chosen only for radio-button dialogs owned by a window whose
            // DataContext is an EnlargeThumbnailViewModel. In all other cases null means no
            // default selection.
            if (popupType == MessageTypeT.RadioBtn && owner != null)
            {
                var vm = owner.DataContext as EnlargeThumbnailViewModel;
                if (vm != null)
                {
                    // An enabled settings button preselects the main menu, and a disabled one
                    // preselects history.
                    return vm.SettingButtonEnable
                        ? MessageMoveMenuT.MenuTypeMain
                        : MessageMoveMenuT.MenuTypeHistory;
                }
            }

            return null;
        }

        public void CloseMessage()
        {
            // Passed to InitViewModel as the close callback. Closing the window ends the blocking
            // ShowDialog in the Show methods.
            this.Close();
        }

        #region 超链接

        /// <summary>
        /// 打开主要超链接 链接地址
        /// </summary>
        private void Hyperlink_MainUrlNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            // The absolute URI is handed to Process.Start, and Handled is set so the hyperlink
            // does not navigate on its own. Events with an empty URI are left unhandled.
            if (e.Uri != null && !string.IsNullOrEmpty(e.Uri.OriginalString))
            {
                var resultProcess = Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
                e.Handled = true;
            }
        }

        /// <summary>
        /// 子要素超链接 链接地址
        /// </summary>
        private void Hyperlink_SubUrlNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            // Uses the same handling as the main link: start the absolute URI and mark the event
            // handled only when a URI is present.
            if (e.Uri != null && !string.IsNullOrEmpty(e.Uri.OriginalString))
            {
                var resultProcess = Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
                e.Handled = true;
            }
        }

        #endregion
    }
}
