/*
 * Page that loads its XAML and, through the second constructor, takes any object as its binding
 * data context.
 */
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView
{
    /// <summary>
    /// SettingPage_AI_ShowOnlyBrowser.xaml Interactive dialog logic
    /// </summary>
    public partial class SettingPage_AI_ShowOnlyBrowser : Page
    {
        /// <summary>
        /// Leaves DataContext unset, so bindings use whatever the page inherits from its host.
        /// </summary>
        public SettingPage_AI_ShowOnlyBrowser()
        {
            InitializeComponent();
        }

        public SettingPage_AI_ShowOnlyBrowser(object vm)
        {
            InitializeComponent();
            this.DataContext = vm;
        }
    }
}
