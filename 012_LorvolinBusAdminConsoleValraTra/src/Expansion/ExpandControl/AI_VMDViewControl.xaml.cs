/*
 * Shows AI_VMDDataInfo rows in a GridView-based ListView, with sorting on header clicks and
 * columns resized to the control's width. The dependency properties ItemSoure and ItemSoureI both
 * push their collection into the same listViewInfo.ItemsSource when they change, so the list shows
 * whichever was set last. Sorting goes through the collection's default view, so it changes the
 * display order without reordering the bound collection.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Shapes;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandControl
{
    /// <summary>
    /// AI_VMDViewControl.xaml 的交互逻辑
    /// </summary>
    public partial class AI_VMDViewControl : UserControl
    {
        /// <summary>
        /// One direction field serves all columns. It flips on every header click, even when a
        /// different column is clicked, and starts as Ascending, so the first click sorts
        /// descending.
        /// </summary>
        ListSortDirection _sortDirection;
        GridViewColumnHeader _sortColumn;

        public AI_VMDViewControl()
        {
            InitializeComponent();
            this.listViewInfo.FontSize = (double)AcCommon.SharedInstance.FontSize14px;
        }

        public ObservableCollection<AI_VMDDataInfo> ItemSoure
        {
            set
            {
                this.SetValue(TipTextProperty, value);
            }
            get
            {
                return (ObservableCollection<AI_VMDDataInfo>)this.GetValue(TipTextProperty);
            }
        }
        // Using a DependencyProperty as the backing store for ItemSoure.This enables animation, styling, binding, etc...
        public static readonly DependencyProperty TipTextProperty =
            DependencyProperty.Register("ItemSoure", typeof(ObservableCollection<AI_VMDDataInfo>), typeof(AI_VMDViewControl), new PropertyMetadata(null, new PropertyChangedCallback(AI_VMDViewControl.SetInfo)));

        private static void SetInfo(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AI_VMDViewControl _main = (AI_VMDViewControl)d;

            _main.listViewInfo.ItemsSource = _main.ItemSoure;
        }

        public ObservableCollection<AI_VMDDataInfo> ItemSoureI
        {
            set
            {
                this.SetValue(TipTextPropertyI, value);
            }
            get
            {
                return (ObservableCollection<AI_VMDDataInfo>)this.GetValue(TipTextPropertyI);
            }
        }
        // Using a DependencyProperty as the backing store for ItemSoure.This enables animation, styling, binding, etc...
        public static readonly DependencyProperty TipTextPropertyI =
            DependencyProperty.Register("ItemSoureI", typeof(ObservableCollection<AI_VMDDataInfo>), typeof(AI_VMDViewControl), new PropertyMetadata(null, new PropertyChangedCallback(AI_VMDViewControl.SetInfoI)));

        private static void SetInfoI(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AI_VMDViewControl _main = (AI_VMDViewControl)d;

            _main.listViewInfo.ItemsSource = _main.ItemSoureI;
        }

        private void Sort_Click(object sender, RoutedEventArgs e)
        {
            GridViewColumnHeader column = (e.OriginalSource as GridViewColumnHeader);
            // Clicks that do not come from a column header are ignored, as are clicks on a header
            // with no column, such as the filler header to the right of the last column.
            if (column == null || column.Column == null)
            {
                return;
            }

            _sortDirection = (_sortDirection == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending);
            _sortColumn = column;

            if (_sortDirection == ListSortDirection.Ascending)
            {
                // Only the clicked column's header template is changed, to the arrow for the new
                // direction.
                column.Column.HeaderTemplate = Resources["ArrowUp"] as DataTemplate;
            }
            else
            {
                column.Column.HeaderTemplate = Resources["ArrowDown"] as DataTemplate;
            }

            string header = string.Empty;
            // The sort key is the property path of the column's display binding. Columns without a
            // Binding, for example ones drawn by a cell template, sort by the ListViewInfoIndex2
            // property.
            if (_sortColumn.Column.DisplayMemberBinding is Binding)
            {
                header = (_sortColumn.Column.DisplayMemberBinding as Binding).Path.Path;
            }
            else
            {
                header = "ListViewInfoIndex2";
            }

            // The sender is taken to be the ListView. Its default collection view is sorted by one
            // key, replacing any earlier sort.
            ICollectionView dataView = CollectionViewSource.GetDefaultView((sender as ListView).ItemsSource);
            if (dataView == null)
                return;
            dataView.SortDescriptions.Clear();
            dataView.SortDescriptions.Add(new SortDescription(header, _sortDirection));

        }

        private void listViewInfo_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            ListView listView = sender as ListView;             //获取listView对象       
            GridView gridView = listView.View as GridView;      //获取listView中的gridView对象
            //该值得到listView的GridView有效显示区域的总宽度(宽度滚动条)
            double totalWidth = listView.ActualWidth - SystemParameters.VerticalScrollBarWidth;
            for (int i = 0; i < gridView.Columns.Count - 1; i++)
            {
                // Every column except the last gets an equal share of the width left after the
                // vertical scroll bar. For example, a 617-pixel list with a 17-pixel bar and 7
                // columns gives columns 0 to 5 a width of 100 each. A non-positive share leaves
                // the widths unchanged.
                double width = totalWidth / (gridView.Columns.Count - 1);
                if (width > 0)
                {
                    gridView.Columns[i].Width = width;
                }
            }
            // The sixth column is then set to zero width, overriding its share and keeping it
            // hidden.
            gridView.Columns[5].Width = 0;
        }
    }
}
