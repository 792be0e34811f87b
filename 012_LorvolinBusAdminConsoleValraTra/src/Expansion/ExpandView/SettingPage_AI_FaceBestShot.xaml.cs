/*
 * Page code-behind that loads its XAML and, via the second constructor, binds the page to a view
 * model of any type.
 */
using System.Windows;
using System.Windows.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel;
namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView
{
    /// <summary>
    /// SettingPage_AI_FaceBestShot.xaml の相互作用ロジック
    /// </summary>
    public partial class SettingPage_AI_FaceBestShot : Page
    {
        public SettingPage_AI_FaceBestShot()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Typed as object, so a model lacking a bound property fails only at run time, as a
        /// binding error.
        /// </summary>
        public SettingPage_AI_FaceBestShot(object vm)
        {
            InitializeComponent();
            this.DataContext = vm;
        }
    }
}
