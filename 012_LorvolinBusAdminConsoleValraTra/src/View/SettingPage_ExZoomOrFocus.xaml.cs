/*
 * Code-behind for the ExZoomOrFocus settings page: it loads its XAML and, when given a view model,
 * makes it the page's DataContext for bindings.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System.Windows;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.View
{
    /// <summary>
    /// SettingPage_ExZoomOrFocus.xaml の相互作用ロジック
    /// </summary>
    public partial class SettingPage_ExZoomOrFocus : Page
    {
        public SettingPage_ExZoomOrFocus()
        {
            InitializeComponent();
        }

        public SettingPage_ExZoomOrFocus(object vm)
        {
            InitializeComponent();
            this.DataContext = vm;
        }
    }
}
