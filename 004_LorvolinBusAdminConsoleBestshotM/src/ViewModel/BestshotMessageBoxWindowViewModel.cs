using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Lorvolin.Bus.AdminConsole.BestshotMatching.Common;
using Lorvolin.Bus.AdminConsole.BestshotMatching.Enums;
using Lorvolin.Bus.AdminConsole.BestshotMatching.View;

namespace Lorvolin.Bus.AdminConsole.BestshotMatching.ViewModel
{
    /// <summary>
    /// [T05] Message window の ViewModel
    /// </summary>
    public class BestshotMessageBoxWindowViewModel : BestshotViewModelBase
    {
        private readonly BestshotMessageBoxWindow _window;

        private BestshotMessageBoxWindowT _request = BestshotMessageBoxWindowT.CW_None;

        public BestshotMessageBoxWindowViewModel(BestshotMessageBoxWindow window)
        {
            _window = window;
            OkCommand = new BestshotMatchingDelegateCommand(o => Close(BestshotMessageBoxWindowT.CW_Item1, true));
            CancelCommand = new BestshotMatchingDelegateCommand(o => Close(BestshotMessageBoxWindowT.CW_Item2, false));
            // The callers set the window's text list after this view model is its DataContext.
            _window.Loaded += (sender, e) => OnPropertyChanged(nameof(Message));
        }

        public ICommand OkCommand { get; }

        public ICommand CancelCommand { get; }

        public string Title => BestshotMatchingCommonFunc.GetLanguageStr(_window.TitleLanguageId);

        /// <summary>
        /// 表示するメッセージ（文字列リスト、なければ文言IDリスト）
        /// </summary>
        public string Message
        {
            get
            {
                if (_window.ControlLanguageTextList != null && _window.ControlLanguageTextList.Count > 0)
                {
                    return string.Join(Environment.NewLine, _window.ControlLanguageTextList);
                }
                if (_window.ControlLanguageIdList == null)
                {
                    return string.Empty;
                }
                return string.Join(Environment.NewLine, _window.ControlLanguageIdList.Select(BestshotMatchingCommonFunc.GetLanguageStr));
            }
        }

        private bool IsYesNo => _window.MessageBoxButton == MessageBoxButton.YesNo || _window.MessageBoxButton == MessageBoxButton.YesNoCancel;

        public string OkText => BestshotMatchingCommonFunc.GetLanguageStr(IsYesNo ? BestshotMatchingLanConsts.Common_Yes : BestshotMatchingLanConsts.Common_OK);

        public string CancelText => BestshotMatchingCommonFunc.GetLanguageStr(IsYesNo ? BestshotMatchingLanConsts.Common_No : BestshotMatchingLanConsts.Common_Cancel);

        public Visibility CancelVisibility => _window.MessageBoxButton == MessageBoxButton.OK ? Visibility.Collapsed : Visibility.Visible;

        /// <summary>
        /// 押されたボタン（閉じるボタンの場合は CW_None）
        /// </summary>
        public BestshotMessageBoxWindowT GetRequest()
        {
            return _request;
        }

        private void Close(BestshotMessageBoxWindowT request, bool dialogResult)
        {
            _request = request;
            _window.DialogResult = dialogResult;
        }
    }
}
