/*
 * Code-behind for a WPF settings page that only loads its XAML layout.
 */
using System.Windows;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.View
{
    /// <summary>
    /// SettingPage_AlarmPresetPosition.xaml の相互作用ロジック
    /// </summary>
    public partial class SettingPage_AlarmPresetPosition : System.Windows.Controls.Page
    {
        public SettingPage_AlarmPresetPosition()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The view model is stored as DataContext after InitializeComponent, so the XAML bindings
        /// resolve against it.
        /// </summary>
        public SettingPage_AlarmPresetPosition(object vm)
        {
            InitializeComponent();
            DataContext = vm;
        }
    }
}
