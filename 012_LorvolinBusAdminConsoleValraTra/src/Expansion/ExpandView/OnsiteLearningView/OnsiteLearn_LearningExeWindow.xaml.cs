/*
 * MetroWindow code-behind that loads its XAML and can attach an
 * OnsiteLearn_LearningExeWindowViewModel as the window's binding source.
 */
using System.Windows;
using System.Windows.Controls;
using MahApps.Metro.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel.OnsiteLearningViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView.OnsiteLearningView
{
    /// <summary>
    /// OnsiteLearn_LearningExeWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class OnsiteLearn_LearningExeWindow : MetroWindow
    {
        public OnsiteLearn_LearningExeWindow()
        {
            InitializeComponent();
        }
        public OnsiteLearn_LearningExeWindow(OnsiteLearn_LearningExeWindowViewModel model)
        {
            InitializeComponent();
            // Replaces any XAML-declared DataContext; passing a null model leaves the bindings
            // with no source rather than inheriting one.
            this.DataContext = model;
        }
    }
}
