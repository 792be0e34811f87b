/*
 * Confirmation dialog that takes any object as its data context and, once loaded, hands itself to
 * that object's ConfirmWindowLoadedEvent.
 */
using MahApps.Metro.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.ExpandViewModel;
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView
{
    /// <summary>
    /// AI_Heatmap_ConfirmWindow.xaml 的交互逻辑
    /// </summary>
    public partial class AI_Heatmap_ConfirmWindow : MetroWindow
    {
        public AI_Heatmap_ConfirmWindow(object model)
        {
            InitializeComponent();
            DataContext = model;
        }

        /// <summary>
        /// The cast needs the model given to the constructor to be an
        /// AI_HeatmapConfirmWindowViewModel; any other type throws here.
        /// </summary>
        private void MetroWindow_Loaded(object sender, RoutedEventArgs e)
        {
            ((AI_HeatmapConfirmWindowViewModel)this.DataContext).ConfirmWindowLoadedEvent(this);
        }
    }
}
