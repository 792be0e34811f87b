using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// Base of every page view model: change and error notification, the view size, fonts and
    /// margins for bindings, the event to the host (AdminConsoleEvent) and the OK/Cancel request
    /// to the window that hosts the page.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        private readonly Dictionary<string, List<string>> _errors = new Dictionary<string, List<string>>();

        protected ViewModelBase()
        {
            this.FontName = new FontFamily(SharedInstance.StdFontFaceName);
            this.FontSize = SharedInstance.FontSize14px;
            this.ButtonWidth = 100 * this.CalculationWidthScalingRatio();
            this.ControlMargin = new Thickness(AcWpfDefine.Margin10pxW, AcWpfDefine.Margin5pxH, AcWpfDefine.Margin10pxW, AcWpfDefine.Margin5pxH);
        }

        #region Events
        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        /// <summary>Raised by GenerateAdminConsoleEvent; the host answers in the event data.</summary>
        public event EventHandler<AdminConsoleEventArgs> AdminConsoleEvent;

        /// <summary>The page asks its window to close with OK (true) or Cancel (false).</summary>
        public event EventHandler<bool> CloseRequest;
        #endregion

        #region Properties
        /// <summary>Width of the view (scaled).</summary>
        public double ViewWidth { get; set; }

        /// <summary>Height of the view (scaled).</summary>
        public double ViewHeight { get; set; }

        /// <summary>Key handler the hosting window calls on KeyDown.</summary>
        public Action KeyDownCommand { get; set; }

        public FontFamily FontName { get; set; }

        public double FontSize { get; set; }

        public double FontSize13px => SharedInstance.FontSize13px;

        public double FontSize16px => SharedInstance.FontSize16px;

        public double ButtonWidth { get; set; }

        public Thickness ControlMargin { get; set; }

        public bool HasErrors => this._errors.Count > 0;

        public double Margin4pxH => AcWpfDefine.Margin4pxH;
        public double Margin5pxW => AcWpfDefine.Margin5pxW;
        public double Margin5pxH => AcWpfDefine.Margin5pxH;
        public double Margin8pxH => AcWpfDefine.Margin8pxH;
        public double Margin10pxH => AcWpfDefine.Margin10pxH;
        public double Margin12pxH => AcWpfDefine.Margin12pxH;
        public double Margin13pxH => AcWpfDefine.Margin13pxH;
        public double Margin15pxW => AcWpfDefine.Margin15pxW;
        public double Margin20pxW => AcWpfDefine.Margin20pxW;
        public double Margin20pxH => AcWpfDefine.Margin20pxH;
        public double Margin24pxH => AcWpfDefine.Margin24pxH;
        public double Margin30pxH => AcWpfDefine.Margin30pxH;
        public double Margin40pxH => AcWpfDefine.Margin40pxH;
        #endregion

        #region Methods
        /// <summary>Reloads the words of the view.</summary>
        public virtual void SetWord()
        {
        }

        /// <summary>Takes the values the parent hands to the view.</summary>
        public virtual void SetItemData(List<ViewItemData> itemDataList)
        {
        }

        /// <summary>The values the view hands back to the parent.</summary>
        public virtual List<ViewItemData> GetItemData()
        {
            return new List<ViewItemData>();
        }

        public void RaisePropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void SetViewWidth(int width)
        {
            this.ViewWidth = width * this.CalculationWidthScalingRatio();
        }

        public void SetViewHeight(int height)
        {
            this.ViewHeight = height * AcWpfUtility.CalculationHeightScalingRatio();
        }

        public double CalculationWidthScalingRatio()
        {
            return AcWpfUtility.CalculationWidthScalingRatio();
        }

        public void GenerateAdminConsoleEvent(AdminConsoleEventArgs e)
        {
            this.AdminConsoleEvent?.Invoke(this, e);
        }

        public void GenerateAdminConsoleEvent(int eventId)
        {
            this.GenerateAdminConsoleEvent(new AdminConsoleEventArgs(eventId));
        }

        /// <summary>Closes the hosting window with OK.</summary>
        public void ExecutOKCommand()
        {
            this.CloseRequest?.Invoke(this, true);
        }

        /// <summary>Closes the hosting window with Cancel.</summary>
        public void ExecutCancelCommand()
        {
            this.CloseRequest?.Invoke(this, false);
        }

        /// <summary>Sets the (only) error of a property.</summary>
        public void AddError(string propertyName, string error)
        {
            this._errors[propertyName] = new List<string> { error };
            this.ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
        }

        public void RemoveError(string propertyName)
        {
            if (this._errors.Remove(propertyName))
            {
                this.ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
            }
        }

        public IEnumerable GetErrors(string propertyName)
        {
            if (string.IsNullOrEmpty(propertyName))
            {
                return this._errors.Values.SelectMany(e => e).ToList();
            }
            List<string> errors;
            return this._errors.TryGetValue(propertyName, out errors) ? errors : null;
        }
        #endregion
    }

    /// <summary>
    /// View model of a window: OpenWindow and CloseWindow ask the view (which subscribes to the
    /// two events) to show itself modally over the owner and to close.
    /// </summary>
    public abstract class ViewModelBase_Window : ViewModelBase
    {
        /// <summary>Raised with the owner window (or null) as sender.</summary>
        public event EventHandler OpenSubWindowEvent;

        public event EventHandler CloseSubWindowEvent;

        public virtual void OpenWindow(Window owner)
        {
            this.OpenSubWindowEvent?.Invoke(owner, EventArgs.Empty);
        }

        public virtual void CloseWindow()
        {
            this.CloseSubWindowEvent?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>View model of a page that shows one child page at a time.</summary>
    public abstract class ViewModelBase_ParentPage : ViewModelBase
    {
        private ViewModelBase _pageViewModel;

        public ViewModelBase PageViewModel
        {
            get { return this._pageViewModel; }
            set
            {
                this._pageViewModel = value;
                this.RaisePropertyChanged("PageViewModel");
            }
        }
    }
}
