/*
 * Page code-behind that only loads its XAML and, through the second constructor, makes the
 * supplied object the DataContext for every binding on the page.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.ExpandViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using System.Windows.Media.Animation;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView
{
    /// <summary>
    /// SettingPage_AI_VMD360Degree.xaml 的交互逻辑
    /// </summary>
    public partial class SettingPage_AI_VMD360Degree : Page
    {
        /// <summary>
        /// Leaves DataContext unset, so bindings get their source from whatever DataContext the
        /// page inherits.
        /// </summary>
        public SettingPage_AI_VMD360Degree()
        {
            InitializeComponent();
        }

        public SettingPage_AI_VMD360Degree(object vm)
        {
            InitializeComponent();
            // Any object is accepted; bindings whose paths it lacks simply fail to resolve.
            this.DataContext = vm;
        }
    }
}
