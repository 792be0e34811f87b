using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.View
{
    /// <summary>
    /// SettingPage_Alarm.xaml の相互作用ロジック
    /// </summary>
    public partial class SettingPage_Alarm : Page
    {
        /// <summary>
        /// Constructor of SettingPage_Alarm class.
        /// </summary>
        public SettingPage_Alarm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor of SettingPage_Alarm class with viewmodel.
        /// </summary>
        /// <param name="vm">viewmodel object.</param>
        public SettingPage_Alarm(object vm)
        {
            InitializeComponent();
            // DataContext is assigned only after InitializeComponent, so the named elements exist
            // before their bindings resolve against vm; vm is untyped and any object is accepted.
            this.DataContext = vm;
        }
    }
}
