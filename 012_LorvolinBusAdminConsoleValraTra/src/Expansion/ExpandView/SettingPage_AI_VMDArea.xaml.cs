/*
 * Page code-behind that loads its XAML and, given a view model, makes it the page's binding
 * source.
 */
using System.Windows;
using System.Windows.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel;
namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView
{
    /// <summary>
    /// SettingPage_AI_VMDArea.xaml の相互作用ロジック
    /// </summary>
    public partial class SettingPage_AI_VMDArea : Page
    {
        public SettingPage_AI_VMDArea()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any object is accepted; bindings match property names against it at run time.
        /// </summary>
        public SettingPage_AI_VMDArea(object vm)
        {
            InitializeComponent();
            this.DataContext = vm;
        }
    }
}
