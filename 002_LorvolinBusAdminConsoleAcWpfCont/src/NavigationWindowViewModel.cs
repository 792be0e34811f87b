using System.Collections.Generic;
using System.Windows.Media;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// View model of NavigationWindowView: shows one page of a list at a time, with Back and Next.
    /// A page's ExecutOKCommand/ExecutCancelCommand closes the window. DialogResult stays true
    /// unless a page cancels.
    /// </summary>
    public class NavigationWindowViewModel : ViewModelBase_Window
    {
        private readonly List<ViewModelBase> _pages = new List<ViewModelBase>();
        private int _pageIndex;
        private int _windowTitleWordID;
        private ImageSource _windowIcon;

        public NavigationWindowViewModel()
        {
            this.DialogResult = true;
            this.BackCommand = new DelegateCommand(() => this.ShowPage(this._pageIndex - 1));
            this.NextCommand = new DelegateCommand(() => this.ShowPage(this._pageIndex + 1));
        }

        public DelegateCommand BackCommand { get; private set; }

        public DelegateCommand NextCommand { get; private set; }

        public int WindowTitleWordID
        {
            get { return this._windowTitleWordID; }
            set
            {
                this._windowTitleWordID = value;
                this.WindowTitle = SharedInstance.Wording != null ? SharedInstance.Wording.GetWord(value) : string.Empty;
                this.RaisePropertyChanged("WindowTitle");
            }
        }

        public string WindowTitle { get; private set; } = string.Empty;

        public ImageSource WindowIcon
        {
            get { return this._windowIcon; }
            set
            {
                this._windowIcon = value;
                this.RaisePropertyChanged("WindowIcon");
            }
        }

        /// <summary>The view model the pages share.</summary>
        public ViewModelBase PageCommonViewModel { get; set; }

        /// <summary>The page shown now.</summary>
        public ViewModelBase PageViewModel => this._pageIndex >= 0 && this._pageIndex < this._pages.Count ? this._pages[this._pageIndex] : null;

        public bool CanGoBack => this._pageIndex > 0;

        public bool CanGoNext => this._pageIndex < this._pages.Count - 1;

        public bool DialogResult { get; set; }

        public double WindowWidth { get; private set; } = double.NaN;

        public double WindowHeight { get; private set; } = double.NaN;

        /// <summary>Sets the pages and shows the one at startIndex.</summary>
        public void SetNavigationPage(List<ViewModelBase> pages, int startIndex)
        {
            foreach (ViewModelBase page in this._pages)
            {
                page.CloseRequest -= this.Page_CloseRequest;
            }
            this._pages.Clear();
            if (pages != null)
            {
                this._pages.AddRange(pages);
            }
            foreach (ViewModelBase page in this._pages)
            {
                page.CloseRequest += this.Page_CloseRequest;
            }
            this._pageIndex = -1;
            this.ShowPage(startIndex);
        }

        /// <summary>Sizes the window to the page shown now.</summary>
        public void AdjustSize()
        {
            if (this.PageViewModel == null)
            {
                return;
            }
            this.WindowWidth = this.PageViewModel.ViewWidth;
            this.WindowHeight = this.PageViewModel.ViewHeight;
            this.RaisePropertyChanged("WindowWidth");
            this.RaisePropertyChanged("WindowHeight");
        }

        private void ShowPage(int index)
        {
            if (index < 0 || index >= this._pages.Count)
            {
                return;
            }
            this._pageIndex = index;
            this.RaisePropertyChanged("PageViewModel");
            this.RaisePropertyChanged("CanGoBack");
            this.RaisePropertyChanged("CanGoNext");
        }

        private void Page_CloseRequest(object sender, bool ok)
        {
            this.DialogResult = ok;
            this.CloseWindow();
        }
    }
}
