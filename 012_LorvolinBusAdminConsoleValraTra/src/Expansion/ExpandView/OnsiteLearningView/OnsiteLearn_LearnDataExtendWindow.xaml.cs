/*
 * MetroWindow code-behind that only loads its XAML and, through the second constructor, binds the
 * window to an OnsiteLearn_LearnDataExtendWindowViewModel.
 */
using System.Windows;
using System.Windows.Controls;
using MahApps.Metro.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel.OnsiteLearningViewModel;
namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView.OnsiteLearningView
{
    /// <summary>
    /// OnsiteLearn_LearnDataExtendWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class OnsiteLearn_LearnDataExtendWindow : MetroWindow
    {
        public OnsiteLearn_LearnDataExtendWindow()
        {
            InitializeComponent();
        }
        public OnsiteLearn_LearnDataExtendWindow(OnsiteLearn_LearnDataExtendWindowViewModel model)
        {
            InitializeComponent();
            // Set after InitializeComponent, so it overrides any DataContext the XAML declares and
            // every binding resolves against this model.
            this.DataContext = model;
        }

    }
}
