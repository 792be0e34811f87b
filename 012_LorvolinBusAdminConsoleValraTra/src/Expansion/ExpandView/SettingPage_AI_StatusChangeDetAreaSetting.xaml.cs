/*
 * Area-setting page whose code only loads its XAML and can optionally take any object as the data
 * context for its bindings.
 */
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView
{
    /// <summary>
    /// SettingPage_AI_StatusChangeDetAreaSetting.xaml Interactive dialog logic
    /// </summary>
    public partial class SettingPage_AI_StatusChangeDetAreaSetting : Page
    {
        public SettingPage_AI_StatusChangeDetAreaSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The view model is assigned after InitializeComponent, once the XAML elements exist.
        /// </summary>
        public SettingPage_AI_StatusChangeDetAreaSetting(object vm)
        {
            InitializeComponent();
            this.DataContext = vm;
        }
    }
}
