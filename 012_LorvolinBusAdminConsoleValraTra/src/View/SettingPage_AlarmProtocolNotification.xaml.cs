using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.View
{
    /// <summary>
    /// SettingPage_AlarmProtocolNotification.xaml の相互作用ロジック
    /// </summary>
    public partial class SettingPage_AlarmProtocolNotification : Page
    {
        /// <summary>
        /// Constructor of SettingPage_AlarmProtocolNotification class.
        /// </summary>
        public SettingPage_AlarmProtocolNotification()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor of SettingPage_AlarmProtocolNotification class with viewmodel.
        /// </summary>
        /// <param name="vm">viewmodel object.</param>
        public SettingPage_AlarmProtocolNotification(object vm)
        {
            // Set after InitializeComponent so the bindings of the tab control, pager and error
            // text resolve against vm once the elements exist; vm is accepted untyped.
            InitializeComponent();
            this.DataContext = vm;
        }
    }
}
