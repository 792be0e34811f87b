// Compile-only stand-in for Dragablz: only the types and members this project's code uses. Not the real library.
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://dragablz.net/winfx/xaml/dragablz", "Dragablz")]
[assembly: XmlnsPrefix("http://dragablz.net/winfx/xaml/dragablz", "dragablz")]

namespace Dragablz
{
    /// <summary>The container (header and content) of one tab.</summary>
    public class DragablzItem : TabItem
    {
    }

    /// <summary>A TabControl whose tabs are DragablzItem containers.</summary>
    public class TabablzControl : TabControl
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new DragablzItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is DragablzItem;
        }

        /// <summary>The tab containers in display order; each has its item as DataContext.</summary>
        public IEnumerable<DragablzItem> GetOrderedHeaders()
        {
            return Items.Cast<object>()
                .Select(item => ItemContainerGenerator.ContainerFromItem(item) as DragablzItem)
                .Where(container => container != null)
                .ToList();
        }
    }
}
