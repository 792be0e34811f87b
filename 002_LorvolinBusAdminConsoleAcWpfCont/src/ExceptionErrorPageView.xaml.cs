/*
 * Code-behind for the error page. After the XAML loads, it wires each label and text box to its
 * data context in code. Labels get fixed captions from WordModel, the text boxes get the
 * exception's message and stack trace, and all six controls share the ControlMargin path.
 */
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// ExceptionErrorPageView.xaml の相互作用ロジック
    /// </summary>
    public partial class ExceptionErrorPageView : UserControl
    {
        #region Constructors

        public ExceptionErrorPageView()
        {
            // Must run first, because it creates the named elements (lbl_ErrMes, txtErrContent and
            // the rest) that the calls below pass on.
            InitializeComponent();

            // Every call passes one-way mode, so the view only reads from the view model. The
            // caption paths go through WordModel, whose own properties raise no change events, so
            // they re-read only when the view model raises a change for WordModel itself.
            if (true)
                AcWpfUtility.SetBindControl(this.lbl_ErrMes, TextBlock.TextProperty, "WordModel.ErrMes", System.Windows.Data.BindingMode.OneWay, System.Windows.Data.UpdateSourceTrigger.Default);
            if (true)
                AcWpfUtility.SetBindControl(this.lbl_ErrMes, TextBlock.MarginProperty, "ControlMargin", System.Windows.Data.BindingMode.OneWay, System.Windows.Data.UpdateSourceTrigger.Default);
            if (true)
                AcWpfUtility.SetBindControl(this.lbl_ErrContent, TextBlock.TextProperty, "WordModel.ErrContent", System.Windows.Data.BindingMode.OneWay, System.Windows.Data.UpdateSourceTrigger.Default);
            if (true)
                AcWpfUtility.SetBindControl(this.lbl_ErrContent, TextBlock.MarginProperty, "ControlMargin", System.Windows.Data.BindingMode.OneWay, System.Windows.Data.UpdateSourceTrigger.Default);
            // TextBlock.MarginProperty is FrameworkElement.MarginProperty reached through a
            // derived type, so it is valid on this TextBox as well.
            if (true)
                AcWpfUtility.SetBindControl(this.txtErrContent, TextBlock.MarginProperty, "ControlMargin", System.Windows.Data.BindingMode.OneWay, System.Windows.Data.UpdateSourceTrigger.Default);
            // The text box reads the view model's ErrContent, which holds the real exception
            // message. lbl_ErrContent above reads WordModel.ErrContent, a caption; the two paths
            // differ only by the WordModel prefix.
            if (true)
                AcWpfUtility.SetBindControl(this.txtErrContent, TextBox.TextProperty, "ErrContent", System.Windows.Data.BindingMode.OneWay, System.Windows.Data.UpdateSourceTrigger.Default);
            if (true)
                AcWpfUtility.SetBindControl(this.lbl_StackTrace, TextBlock.TextProperty, "WordModel.StackTrace", System.Windows.Data.BindingMode.OneWay, System.Windows.Data.UpdateSourceTrigger.Default);
            if (true)
                AcWpfUtility.SetBindControl(this.lbl_StackTrace, TextBlock.MarginProperty, "ControlMargin", System.Windows.Data.BindingMode.OneWay, System.Windows.Data.UpdateSourceTrigger.Default);
            if (true)
                AcWpfUtility.SetBindControl(this.txt_StackTrace, TextBlock.MarginProperty, "ControlMargin", System.Windows.Data.BindingMode.OneWay, System.Windows.Data.UpdateSourceTrigger.Default);
            if (true)
                AcWpfUtility.SetBindControl(this.txt_StackTrace, TextBox.TextProperty, "StackTrace", System.Windows.Data.BindingMode.OneWay, System.Windows.Data.UpdateSourceTrigger.Default);
        }

        #endregion
    }
}
