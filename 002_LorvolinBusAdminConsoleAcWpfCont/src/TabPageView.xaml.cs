/*
 * Code-behind for the tab page; it only loads the XAML and does nothing else in code.
 */
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// TabPageView.xaml の相互作用ロジック
    /// </summary>
    public partial class TabPageView : UserControl
    {
        public TabPageView()
        {
            InitializeComponent();
        }
    }
}
