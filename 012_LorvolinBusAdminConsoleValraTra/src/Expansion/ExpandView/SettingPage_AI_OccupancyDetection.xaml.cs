/*
 * Page code-behind for SettingPage_AI_Occupancy_Detection that loads its XAML and can bind it to a
 * view model supplied as object.
 */
using System.Windows;
using System.Windows.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel;
namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView
{
    /// <summary>
    /// SettingPage_AI_Occupancy_Detection.xaml の相互作用ロジック
    /// </summary>
    public partial class SettingPage_AI_Occupancy_Detection : Page
    {
        public SettingPage_AI_Occupancy_Detection()
        {
            InitializeComponent();
        }

        public SettingPage_AI_Occupancy_Detection(object vm)
        {
            InitializeComponent();
            // Assigned after InitializeComponent, so it takes precedence over any XAML-declared
            // context.
            this.DataContext = vm;
        }
    }
}
