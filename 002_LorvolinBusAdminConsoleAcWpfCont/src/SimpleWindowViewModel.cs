using System;
using System.Windows;
using System.Windows.Media;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// View model of SimpleWindowView, the window that hosts one page view model. The window closes
    /// with DialogResult true on OK (its button or the page's ExecutOKCommand) and false otherwise.
    /// </summary>
    public class SimpleWindowViewModel : ViewModelBase_Window
    {
        private int _windowTitleWordID;
        private string _windowTitle = string.Empty;
        private ImageSource _windowIcon;
        private bool _showTaskbar;
        private Visibility _visibleButton = Visibility.Visible;
        private ViewModelBase _pageViewModel;
        private SolidColorBrush _titleForeGround;

        public SimpleWindowViewModel()
        {
            this.OKCommand = new DelegateCommand(() => this.CloseWithResult(true));
            this.CancelCommand = new DelegateCommand(() => this.CloseWithResult(false));
            this.SetWord();
        }

        public DelegateCommand OKCommand { get; private set; }

        public DelegateCommand CancelCommand { get; private set; }

        /// <summary>Word id of the title; setting it sets WindowTitle.</summary>
        public int WindowTitleWordID
        {
            get { return this._windowTitleWordID; }
            set
            {
                this._windowTitleWordID = value;
                this.WindowTitle = GetWord(value);
            }
        }

        public string WindowTitle
        {
            get { return this._windowTitle; }
            set
            {
                this._windowTitle = value;
                this.RaisePropertyChanged("WindowTitle");
            }
        }

        public ImageSource WindowIcon
        {
            get { return this._windowIcon; }
            set
            {
                this._windowIcon = value;
                this.RaisePropertyChanged("WindowIcon");
            }
        }

        public bool ShowTaskbar
        {
            get { return this._showTaskbar; }
            set
            {
                this._showTaskbar = value;
                this.RaisePropertyChanged("ShowTaskbar");
            }
        }

        /// <summary>Visibility of the window's OK and Cancel buttons.</summary>
        public Visibility VisibleButton
        {
            get { return this._visibleButton; }
            set
            {
                this._visibleButton = value;
                this.RaisePropertyChanged("VisibleButton");
            }
        }

        /// <summary>The hosted page; its ExecutOKCommand/ExecutCancelCommand close this window.</summary>
        public ViewModelBase PageViewModel
        {
            get { return this._pageViewModel; }
            set
            {
                if (this._pageViewModel != null)
                {
                    this._pageViewModel.CloseRequest -= this.PageViewModel_CloseRequest;
                }
                this._pageViewModel = value;
                if (this._pageViewModel != null)
                {
                    this._pageViewModel.CloseRequest += this.PageViewModel_CloseRequest;
                }
                this.RaisePropertyChanged("PageViewModel");
            }
        }

        public SolidColorBrush TitleForeGround
        {
            get { return this._titleForeGround; }
            set
            {
                this._titleForeGround = value;
                this.RaisePropertyChanged("TitleForeGround");
            }
        }

        public bool DialogResult { get; set; }

        public string WordOK { get; private set; }

        public string WordCancel { get; private set; }

        public override void SetWord()
        {
            // The same words as the message box buttons.
            this.WordOK = GetWord(11140001);
            this.WordCancel = GetWord(11140002);
            this.RaisePropertyChanged("WordOK");
            this.RaisePropertyChanged("WordCancel");
            this.PageViewModel?.SetWord();
        }

        protected static string GetWord(int wordId)
        {
            return SharedInstance.Wording != null ? SharedInstance.Wording.GetWord(wordId) : string.Empty;
        }

        private void PageViewModel_CloseRequest(object sender, bool ok)
        {
            this.CloseWithResult(ok);
        }

        private void CloseWithResult(bool ok)
        {
            this.DialogResult = ok;
            this.CloseWindow();
        }
    }

    /// <summary>
    /// View model of SimpleRemoveWindowView: a SimpleWindow with a free title text, a size, a resize
    /// mode and an optional option-menu button.
    /// </summary>
    public class SimpleRemoveWindowViewModel : SimpleWindowViewModel
    {
        private SizeToContent _sizeContent = SizeToContent.Manual;
        private ResizeMode _resizeModeState = ResizeMode.CanResize;
        private Visibility _isShowOptionMenu = Visibility.Collapsed;

        public SimpleRemoveWindowViewModel()
        {
            this.OptionCommand = new DelegateCommand(() => this.OpenOptionWindow?.Invoke());
        }

        public DelegateCommand OptionCommand { get; private set; }

        /// <summary>Called by the option-menu button.</summary>
        public Action OpenOptionWindow { get; set; }

        /// <summary>Title text (instead of a word id).</summary>
        public string WindowTitleMsg
        {
            get { return this.WindowTitle; }
            set { this.WindowTitle = value; }
        }

        public SizeToContent SizeContent
        {
            get { return this._sizeContent; }
            set
            {
                this._sizeContent = value;
                this.RaisePropertyChanged("SizeContent");
            }
        }

        public ResizeMode ResizeModeState
        {
            get { return this._resizeModeState; }
            set
            {
                this._resizeModeState = value;
                this.RaisePropertyChanged("ResizeModeState");
            }
        }

        public Visibility IsShowOptionMenu
        {
            get { return this._isShowOptionMenu; }
            set
            {
                this._isShowOptionMenu = value;
                this.RaisePropertyChanged("IsShowOptionMenu");
            }
        }

        public double WindowWidth { get; private set; } = double.NaN;

        public double WindowHeight { get; private set; } = double.NaN;

        public void SetWindowSize(int width, int height)
        {
            this.WindowWidth = width;
            this.WindowHeight = height;
            this.RaisePropertyChanged("WindowWidth");
            this.RaisePropertyChanged("WindowHeight");
        }
    }
}
