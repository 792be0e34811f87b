/*
 * Adds an attachable AlwaysScrollToEnd flag for DataGridCustom. When the flag changes to true on a
 * grid that has items, the callback finds the ScrollViewer inside the grid's visual tree and
 * scrolls it to the end. Scrolling happens only at that change, not when items are added later.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    public class DataGridScrollViewerExtensions
    {
        public static readonly DependencyProperty AlwaysScrollToEndProperty =
            DependencyProperty.RegisterAttached("AlwaysScrollToEnd", typeof(bool), typeof(DataGridScrollViewerExtensions),
            new PropertyMetadata(false, AlwaysScrollToEndChanged));

        /// <summary>
        /// Because the accessors are typed to DataGridCustom, XAML can attach the flag only to that
        /// grid; a null grid throws ArgumentNullException.
        /// </summary>
        public static bool GetAlwaysScrollToEnd(DataGridCustom dataGrid)
        {
            if (dataGrid == null)
            {
                throw new ArgumentNullException("DataGridCustom");
            }
            return (bool)dataGrid.GetValue(AlwaysScrollToEndProperty);
        }

        public static void SetAlwaysScrollToEnd(DataGridCustom dataGrid, bool alwaysScrollToEnd)
        {
            if (dataGrid == null)
            {
                throw new ArgumentNullException("DataGridCustom");
            }
            dataGrid.SetValue(AlwaysScrollToEndProperty, alwaysScrollToEnd);
        }

        /// <summary>
        /// WPF calls this only when the value actually changes. Setting true while the grid is
        /// empty does nothing, and setting true a second time is not a change, so scrolling again
        /// needs the flag set to false and then back to true.
        /// </summary>
        private static void AlwaysScrollToEndChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            DataGridCustom dataGrid = sender as DataGridCustom;
            if (dataGrid != null)
            {
                if (dataGrid.Items.Count <= 0)
                {
                    return;
                }

                if ((e.NewValue != null) && ((bool)e.NewValue))
                {
                    // Expects the grid's first visual child to be a Decorator wrapping the
                    // ScrollViewer. With any other template shape, one of the casts yields null
                    // and nothing scrolls.
                    Decorator child = VisualTreeHelper.GetChild(dataGrid, 0) as Decorator;
                    if (child != null)
                    {
                        ScrollViewer scrollViewer = child.Child as ScrollViewer;
                        if (scrollViewer != null)
                        {
                            scrollViewer.ScrollToEnd();
                        }
                    }
                }
            }
        }
    }
}
