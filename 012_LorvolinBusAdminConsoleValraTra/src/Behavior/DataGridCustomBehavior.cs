/*
 * Passes the attached DataGrid's width to the current view model of an EnlargeThumbnailViewModel
 * DataContext. The width arrives through the DataGridActualWidth dependency property, and its
 * change callback does all the work. Before handing the width on, the callback removes a fixed 17
 * px margin and divides the result by CommonFunc's width scaling ratio.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public class DataGridCustomBehavior : System.Windows.Interactivity.Behavior<DataGrid>
    {
        /// <summary>
        /// Default 0.0. The callback runs only when the value actually changes, so setting the same
        /// width twice sends nothing.
        /// </summary>
        public static readonly DependencyProperty DataGridActualWidthProperty =
           DependencyProperty.Register(
               nameof(DataGridActualWidth), typeof(double), typeof(DataGridCustomBehavior), new PropertyMetadata(0.0, DataGridActualWidthChangeCallBack));
        /// <summary>
        /// Pixels taken off the raw width before scaling.
        /// </summary>
        private const int LeftAndRighyPx = 17;
        public double DataGridActualWidth { get { return (double)GetValue(DataGridActualWidthProperty); } set { SetValue(DataGridActualWidthProperty, value); } }
        private static void DataGridActualWidthChangeCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var fBehavior = (DataGridCustomBehavior)d;
            // The callback can fire before the behavior is attached or after it is detached;
            // AssociatedObject is null then, so nothing is sent.
            if (fBehavior.AssociatedObject != null)
            {
                var _dgParentSize = fBehavior.AssociatedObject;
                var thumbViewModel = _dgParentSize.DataContext as EnlargeThumbnailViewModel;
                // Checks the cast, so a DataContext of another type is skipped.
                if (thumbViewModel != null)
                {
                    // For example, a width of 817 with a ratio of 1.0 sends 800, and with a ratio
                    // of 1.25 it sends 640.
                    thumbViewModel.GetCurrentViewModel().DataGridWidthChanged((fBehavior.DataGridActualWidth - LeftAndRighyPx) / CommonFunc.CalculationWidthScalingRatio());
                }
            }
        }
    }
}
