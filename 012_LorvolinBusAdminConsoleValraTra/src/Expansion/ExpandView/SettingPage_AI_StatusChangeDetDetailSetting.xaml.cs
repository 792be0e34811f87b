/*
 * Detail-setting page whose code loads its XAML and, when constructed with an argument, uses that
 * object as the data context for all bindings.
 */
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView
{
    /// <summary>
    /// SettingPage_AI_StatusChangeDetDetailSetting.xaml Interactive dialog logic
    /// </summary>
    public partial class SettingPage_AI_StatusChangeDetDetailSetting : Page
    {
        /// <summary>
        /// With no argument, no data context is set here, so bindings depend on the host.
        /// </summary>
        public SettingPage_AI_StatusChangeDetDetailSetting()
        {
            InitializeComponent();
        }

        public SettingPage_AI_StatusChangeDetDetailSetting(object vm)
        {
            InitializeComponent();
            this.DataContext = vm;
        }
    }
}
