/*
 * Behavior for a Dragablz TabablzControl that tags one tab header whenever its TabPageItems or
 * IsForceRefresh value changes. The callback walks the control's headers in order. On the first
 * header whose TabPageItem has HeaderWordID 13600781, it stores
 * TabablzControlWordIds.ExtensionEdgeContainerTabToolTip in that header's Tag. Dependency property
 * callbacks run only on a changed value, so swapping the collection instance or flipping the flag
 * triggers it, while adding items to the same collection does not.
 */
using Dragablz;
using System.Windows;
using System.Windows.Interactivity;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    public class TabablzControlBehavior : Behavior<TabablzControl>
    {
        /// <summary>
        /// Tabアイテム
        /// </summary>
        public static readonly DependencyProperty TabPageItemsProperty =
            DependencyProperty.Register(nameof(TabPageItems), typeof(System.Collections.ObjectModel.ObservableCollection<TabPageItem>), typeof(TabablzControlBehavior), new PropertyMetadata(null, ItemsChangedCallBack));

        public System.Collections.ObjectModel.ObservableCollection<TabPageItem> TabPageItems
        {
            get { return (System.Collections.ObjectModel.ObservableCollection<TabPageItem>)GetValue(TabPageItemsProperty); }

            set { SetValue(TabPageItemsProperty, value); }
        }

        /// <summary>
        /// 文言ファイル再読み込み時に再表示を強制するかどうか
        /// </summary>
        public static readonly DependencyProperty IsForceRefreshProperty =
            DependencyProperty.Register(nameof(IsForceRefresh), typeof(bool), typeof(TabablzControlBehavior), new PropertyMetadata(false, ItemsChangedCallBack));

        /// <summary>
        /// The callback never reads this value; only its changes matter, as a trigger.
        /// </summary>
        public bool IsForceRefresh
        {
            get
            {
                return (bool)GetValue(IsForceRefreshProperty);
            }

            set { SetValue(IsForceRefreshProperty, value); }
        }

        /// <summary>
        /// タブのチェンジイベント
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void ItemsChangedCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Registered for both properties, so the callback works from the behavior instance
            // rather than from e.
            TabablzControlBehavior ownerTabControlBehavior = d as TabablzControlBehavior;
            if (ownerTabControlBehavior == null)
            {
                return;
            }

            TabablzControl ownerTabControl = ownerTabControlBehavior.AssociatedObject;
            // AssociatedObject is null before the behavior is attached; a change arriving then is
            // dropped and not retried.
            if (ownerTabControl == null)
            {
                return;
            }


            // TabのHeaderを走査する
            var tabHeaderList = ownerTabControl.GetOrderedHeaders();
            if (tabHeaderList == null)
            {
                return;
            }

            // Headers whose DataContext is not a TabPageItem are skipped.
            foreach (DragablzItem tabHeaderItem in tabHeaderList)
            {
                TabPageItem tabPageItem = tabHeaderItem.DataContext as TabPageItem;
                if (tabPageItem == null)
                {
                    continue;
                }


                var headerWordId = tabPageItem.HeaderWordID;
                if (headerWordId == 13600781)
                {
                    // 拡張端末の場合
                    tabHeaderItem.Tag = TabablzControlWordIds.ExtensionEdgeContainerTabToolTip;
                    // Only the first match is tagged; Tags on other headers are never set or
                    // cleared here.
                    break;
                }
            }
        }
    }
}
