/*
 * Code-behind for the LLDP settings page that loads its XAML and, when given a view model, binds
 * the page to it.
 */
using System.Windows.Controls;
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.ValraTra.View
{
    /// <summary>
    /// SettingPage_LLDP.xaml の相互作用ロジック
    /// </summary>
    public partial class SettingPage_LLDP : Page
    {
        public SettingPage_LLDP()
        {
            InitializeComponent();
        }
        public SettingPage_LLDP(object vm)
        {
            InitializeComponent();
            DataContext = vm;
        }
    }
}
