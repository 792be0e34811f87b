/*
 * Binds an observable collection of AI_VMDDataInfo to listViewInfo and adds even column sizing and
 * click-to-sort headers. SetInfo runs on each change of ItemSoure and copies the collection into
 * the ListView. listViewInfo_SizeChanged and Sort_Click handle events, and Sort_Click keeps
 * _sortDirection and _sortColumn between calls. Sorting acts on the collection's default view, so
 * the rows are shown in a new order while the collection itself keeps its order.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandControl
{
    /// <summary>
    /// AI_OccupancyDetectionViewControl.xaml 的交互逻辑
    /// </summary>
    public partial class AI_OccupancyDetectionViewControl : UserControl
    {
        public static readonly DependencyProperty TipTextProperty =
 DependencyProperty.Register("ItemSoure", typeof(ObservableCollection<AI_VMDDataInfo>), typeof(AI_OccupancyDetectionViewControl),
    new PropertyMetadata(null, SetInfo));
        private ListSortDirection _sortDirection;
        private GridViewColumnHeader _sortColumn;
        public AI_OccupancyDetectionViewControl()
        {
            InitializeComponent();
            // Overrides the list's font size with the shared AcCommon value once the XAML content
            // is loaded.
            listViewInfo.FontSize = AcCommon.SharedInstance.FontSize14px;
        }
        public ObservableCollection<AI_VMDDataInfo> ItemSoure
        {
            get
            {
                return (ObservableCollection<AI_VMDDataInfo>)GetValue(TipTextProperty);
            }
            set
            {
                SetValue(TipTextProperty, value);
            }
        }

        private static void SetInfo(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AI_OccupancyDetectionViewControl control = (AI_OccupancyDetectionViewControl)d;
            control.listViewInfo.ItemsSource = control.ItemSoure;
        }

        private void listViewInfo_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            var listView = sender as ListView;
            var gridView = listView.View as GridView;
            var workingWidth = listView.ActualWidth - SystemParameters.VerticalScrollBarWidth; // take into account vertical scrollbar
            for (var i = 0; i < gridView.Columns.Count; i++)
            {
                var _width = workingWidth / gridView.Columns.Count;
                if (_width > 0)
                    gridView.Columns[i].Width = _width;
            }
        }

        private void Sort_Click(object sender, RoutedEventArgs e)
        {
            if (!(e.OriginalSource is GridViewColumnHeader headerClicked))
            {
                return;
            }
            if (headerClicked.Column == null)
            {
                return;
            }

            _sortDirection = _sortDirection == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
            _sortColumn = headerClicked;
            // The header gets the ArrowUp or ArrowDown template from this control's resources. If
            // the key is missing, the as-cast yields null and the header keeps its default look.
            if (_sortDirection == ListSortDirection.Ascending)
                headerClicked.Column.HeaderTemplate = Resources["ArrowUp"] as DataTemplate;
            else
                headerClicked.Column.HeaderTemplate = Resources["ArrowDown"] as DataTemplate;
            string propertyName = string.Empty;
            //判断当前数据绑定的方式
            if (_sortColumn.Column.DisplayMemberBinding is Binding columBinding)
                propertyName = columBinding.Path.Path;
            else
            {
                propertyName = "ListViewInfoIndex2";
            }
            // The sender is taken to be the ListView that handles the routed header click.
            // GetDefaultView gives null when ItemsSource is unset, and then the click only changes
            // the arrow.
            var view = CollectionViewSource.GetDefaultView((sender as ListView).ItemsSource);
            if (view == null)
                return;
            // Clearing first keeps a single sort key, so the newest click replaces an earlier
            // column's ordering and does not add a tie-breaker.
            view.SortDescriptions.Clear();
            view.SortDescriptions.Add(new SortDescription(propertyName, _sortDirection));
        }
    }
}
