/*
 * Learning page whose code-behind only loads its XAML and optionally sets a supplied object as the
 * data context for bindings.
 */
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView
{
    /// <summary>
    /// SettingPage_AI_StatusChangeDetLearn.xaml 的交互逻辑
    /// </summary>
    public partial class SettingPage_AI_StatusChangeDetLearn : Page
    {
        public SettingPage_AI_StatusChangeDetLearn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any object is accepted; the bindings in the XAML decide what members it needs.
        /// </summary>
        public SettingPage_AI_StatusChangeDetLearn(object vm)
        {
            InitializeComponent();
            this.DataContext = vm;
        }
    }
}
