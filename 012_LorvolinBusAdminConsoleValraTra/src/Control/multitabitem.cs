/*
 * Gives paged tab pages a shared base: a fixed page size of 8 items, a property start number
 * copied from MultiTabViewModel, and the TabItemIndex and PageIndex dependency properties. Each
 * change of PageIndex calls the subclass's OnUpdateCgi, so a subclass refreshes its contents by
 * implementing that one method.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System.Windows;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// Tab组件项基类
    /// </summary>
    public abstract class MultiTabItem : UserControl
    {
        /// <summary>
        /// 页大小(固定按8条一页可显示处理)
        /// </summary>
        protected static readonly int PageSize = 8;

        /// <summary>
        /// 属性起始NO(临时对应bug69584)
        /// </summary>
       protected static readonly int PropertyStartNo = MultiTabViewModel.PropertyStartNo;

        /// <summary>
        /// Does nothing; PageIndex stays at -1 until it is set, so OnUpdateCgi is not called during
        /// construction.
        /// </summary>
        public MultiTabItem()
        {
        }

        /// <summary>
        /// 标识至
        /// </summary>
        public static readonly DependencyProperty TabItemIndexProperty =
            DependencyProperty.Register("TabItemIndex", typeof(int), typeof(MultiTabItem), new PropertyMetadata(0));

        /// <summary>
        /// 标识至
        /// </summary>
        public int TabItemIndex
        {
            get { return (int)GetValue(TabItemIndexProperty); }
            set { SetValue(TabItemIndexProperty, value); }
        }

        /// <summary>
        /// 页号
        /// </summary>
        public int PageIndex
        {
            // PageIndex starts at -1, so the first assignment of 0 or any other page counts as a
            // change and triggers OnUpdateCgi; assigning the page it already holds triggers
            // nothing.
            get { return (int)GetValue(PageIndexProperty); }
            set { SetValue(PageIndexProperty, value); }
        }

        /// <summary>
        /// 页号
        /// </summary>
        public static readonly DependencyProperty PageIndexProperty =
            DependencyProperty.Register("PageIndex", typeof(int), typeof(MultiTabItem), new PropertyMetadata(-1, new PropertyChangedCallback(SetPageIndexProperty)));

        /// <summary>
        /// 更新页索引
        /// </summary>
        /// <param name="d">参数</param>
        /// <param name="e">DependencyProperty changed 事件</param>
        private static void SetPageIndexProperty(System.Windows.DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((MultiTabItem)d).OnUpdateCgi();
        }

        /// <summary>
        /// 默认的指令更新
        /// </summary>
        protected abstract void OnUpdateCgi();

    }
}
