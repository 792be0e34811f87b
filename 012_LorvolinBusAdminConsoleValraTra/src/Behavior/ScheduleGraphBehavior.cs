/*
 * Passes the attached Grid's width to ScheduleGraphWidthChanged on the current view model of an
 * EnlargeThumbnailViewModel DataContext. The change callback of GraphGridActualWidth takes off a
 * fixed 2 px and applies no scaling ratio, unlike DataGridCustomBehavior.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public class ScheduleGraphBehavior : System.Windows.Interactivity.Behavior<Grid>
    {
        public static readonly DependencyProperty GraphGridActualWidthProperty =
           DependencyProperty.Register(
               nameof(GraphGridActualWidth), typeof(double), typeof(ScheduleGraphBehavior), new PropertyMetadata(0.0, GraphGridActualWidthChangeCallBack));
        /// <summary>
        /// Pixels removed from the raw width.
        /// </summary>
        private const int LeftAndRighyPx = 2;
        public double GraphGridActualWidth { get { return (double)GetValue(GraphGridActualWidthProperty); } set { SetValue(GraphGridActualWidthProperty, value); } }

        private static void GraphGridActualWidthChangeCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var fBehavior = (ScheduleGraphBehavior)d;
            // Skipped while no grid is attached.
            if (fBehavior.AssociatedObject != null)
            {
                var _dgParentSize = fBehavior.AssociatedObject as Grid;
                var thumbViewModel = _dgParentSize.DataContext as EnlargeThumbnailViewModel;
                if (thumbViewModel != null)
                {
                    // For example, a width of 602 sends 600.
                    thumbViewModel.GetCurrentViewModel().ScheduleGraphWidthChanged(fBehavior.GraphGridActualWidth - LeftAndRighyPx);
                }
            }
        }
    }
}
