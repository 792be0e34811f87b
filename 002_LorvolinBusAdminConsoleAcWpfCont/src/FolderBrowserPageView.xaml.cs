/*
 * Code-behind for the folder browser page; it only loads the XAML, with no bindings or handlers
 * set in code.
 */
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// FolderBrowserPageView.xaml の相互作用ロジック
    /// </summary>
    public partial class FolderBrowserPageView : UserControl
    {
        #region Constructors

        public FolderBrowserPageView()
        {
            InitializeComponent();
        }
        #endregion
    }
}
