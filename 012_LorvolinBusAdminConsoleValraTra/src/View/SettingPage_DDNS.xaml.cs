using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.View
{
    /// <summary>
    /// Interaction logic for SettingPage_DDNS.xaml
    /// </summary>
    public partial class SettingPage_DDNS : Page
    {
        /// <summary>
        /// Constructor of SettingPage_DDNS class.
        /// </summary>
        public SettingPage_DDNS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor of SettingPage_DDNS class with viewmodel.
        /// </summary>
        /// <param name="vm">viewmodel object.</param>
        public SettingPage_DDNS(object vm)
        {
            // Assigned after InitializeComponent so the region and DDNS combo boxes resolve their
            // bindings against vm once built; any object type is accepted as vm.
            InitializeComponent();
            this.DataContext = vm;
        }
    }
}
