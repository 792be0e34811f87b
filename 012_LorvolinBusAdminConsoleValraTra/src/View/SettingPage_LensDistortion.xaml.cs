using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.View
{
    /// <summary>
    /// Interaction logic for SettingPage_LensDistortion.xaml
    /// </summary>
    public partial class SettingPage_LensDistortion : Page
    {
        /// <summary>
        /// Constructor of SettingPage_LensDistortion class.
        /// </summary>
        public SettingPage_LensDistortion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor of SettingPage_LensDistortion class with viewmodel.
        /// </summary>
        /// <param name="vm">viewmodel object.</param>
        public SettingPage_LensDistortion(object vm)
        {
            // Set after InitializeComponent so the compensation toggle and slider resolve their
            // bindings against vm once they exist; any object is accepted.
            InitializeComponent();
            this.DataContext = vm;
        }
	}
}
