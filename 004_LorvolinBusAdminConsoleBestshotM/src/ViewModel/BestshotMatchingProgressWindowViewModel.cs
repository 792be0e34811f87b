/*
 * Backs a progress window with a window title, a title color, the size of a progress ring and a
 * message shown with it, each raising a change notification when set. The title starts from the
 * constructor argument, or empty, and is replaced by a language string whenever SetWord runs.
 */
using System.Windows.Media;

using Lorvolin.Bus.AdminConsole.BestshotMatching.Common;
using Lorvolin.Bus.AdminConsole.BestshotMatching.Common.Attribute;
using Lorvolin.Bus.AdminConsole.BestshotMatching.Enums;

namespace Lorvolin.Bus.AdminConsole.BestshotMatching.ViewModel
{
    public class BestshotMatchingProgressWindowViewModel:BestshotViewModelBase
    {
        /// <summary>
        /// タイトルの前景色
        /// </summary>
        private SolidColorBrush _titleForeGround;

        /// <summary>
        /// タイトルの前景色
        /// </summary>
        public SolidColorBrush TitleForeGround
        {
            get => _titleForeGround;
            set
            {
                _titleForeGround = value;
                OnPropertyChanged("TitleForeGround");
            }
        }

        /// <summary>
        /// ウィンドウのタイトルの名前
        /// </summary>
        private string _windowTitle;

        /// <summary>
        /// ウィンドウのタイトルの名前
        /// </summary>
        public string WindowTitle
        {
            get => _windowTitle;
            set
            {
                _windowTitle = value;
                OnPropertyChanged("WindowTitle");
            }
        }

        // プログレス
        /// <summary>
        /// ProgressRing の大きさ
        /// </summary>
        private double _ringSize;

        /// <summary>
        /// ProgressRing の大きさ
        /// </summary>
        public double RingSize
        {
            // RingSize starts at 0 and TitleForeGround at null, since no constructor sets them.
            get => _ringSize;
            set
            {
                _ringSize = value;
                OnPropertyChanged("RingSize");
            }
        }

        /// <summary>
        /// ProgressRing での文言
        /// </summary>
        private string _textMessage;

        /// <summary>
        /// ProgressRing での文言
        /// </summary>
        public string TextMessage
        {
            get => _textMessage;
            set
            {
                _textMessage = value;
                OnPropertyChanged("TextMessage");
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BestshotMatchingProgressWindowViewModel() : base()
        {
            // The title field is written directly, so no WindowTitle notification is raised here.
            // TextMessage goes through its setter and does notify; both start as empty strings.
            _windowTitle = string.Empty;
            TextMessage = "";
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="windowTitle">ウィンドウのタイトル</param>
        public BestshotMatchingProgressWindowViewModel(string windowTitle) : base()
        {
            // A null title is stored as given; nothing here substitutes an empty string.
            _windowTitle = windowTitle;
            TextMessage = "";
        }

        /// <summary>
        /// 言語文言設定
        /// </summary>
        public override void SetWord()
        {
            // The looked-up text replaces any title passed to the constructor, and assigning
            // through the property notifies bound views.
            WindowTitle = BestshotMatchingCommonFunc.GetLanguageStr(WindowTitleWordID);
        }

    }
}
