/*
 * Code-behind for the flyout message control; the constructor only loads its XAML content through
 * InitializeComponent.
 */
namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// FlyoutMessageView.xaml の相互作用ロジック
    /// </summary>
    public partial class FlyoutMessageView : UserControl
    {
        public FlyoutMessageView()
        {
            this.InitializeComponent();
        }
    }
}
