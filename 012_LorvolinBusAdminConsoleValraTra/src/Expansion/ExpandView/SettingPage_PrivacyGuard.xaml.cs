/*
 * Page code-behind whose only work is loading its XAML and optionally attaching a caller-supplied
 * view model as DataContext.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel;
using System.Windows.Controls;
namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView
{
    /// <summary>
    /// SettingPage_PrivacyGuard.xaml の相互作用ロジック
    /// </summary>
    public partial class SettingPage_PrivacyGuard : Page
    {
        public SettingPage_PrivacyGuard()
        {
            InitializeComponent();
        }
        public SettingPage_PrivacyGuard(object vm)
        {
            InitializeComponent();
            // Child elements inherit this DataContext unless they set their own.
            this.DataContext = vm;
        }
    }
}
