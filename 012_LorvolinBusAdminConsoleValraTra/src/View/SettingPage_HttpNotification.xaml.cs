using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.View
{
    /// <summary>
    /// Interaction logic for SettingPage_HttpNotification.xaml
    /// </summary>
    public partial class SettingPage_HttpNotification : Page
    {
        /// <summary>
        /// Constructor of SettingPage_HttpNotification class.
        /// </summary>
        public SettingPage_HttpNotification()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor of SettingPage_HttpNotification class with viewmodel.
        /// </summary>
        /// <param name="vm">viewmodel object.</param>
        public SettingPage_HttpNotification(object vm)
        {
            // Assigned after InitializeComponent so the tabs, delete combo box and notification
            // text box bind to vm once built; vm is accepted as any object type.
            InitializeComponent();
            this.DataContext = vm;
        }
    }
}
