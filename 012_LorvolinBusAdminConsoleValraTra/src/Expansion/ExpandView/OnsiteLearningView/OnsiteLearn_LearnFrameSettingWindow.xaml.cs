/*
 * MetroWindow code-behind that loads its XAML and, when built with an
 * OnsiteLearn_LearnFrameSettingWindowViewModel, makes that model the source of all its bindings.
 */
using MahApps.Metro.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel.OnsiteLearningViewModel;
using System;
using System.Windows;
using System.Windows.Controls;
namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView.OnsiteLearningView
{
    /// <summary>
    /// OnsiteLearn_LearnFrameSettingWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class OnsiteLearn_LearnFrameSettingWindow : MetroWindow
    {
        /// <summary>
        /// Without a model the window keeps whatever DataContext its XAML sets, if any.
        /// </summary>
        public OnsiteLearn_LearnFrameSettingWindow()
        {
            InitializeComponent();
        }
        public OnsiteLearn_LearnFrameSettingWindow(OnsiteLearn_LearnFrameSettingWindowViewModel model)
        {
            InitializeComponent();
            this.DataContext = model;
        }
        private void MetroWindow_Closed(object sender, EventArgs e)
        {
        }
    }
}
