// Compile-only stand-in for MahApps.Metro (MahApps.Metro.Controls): only the types and members this project's code uses. Not the real library.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://metro.mahapps.com/winfx/xaml/controls", "MahApps.Metro.Controls")]
[assembly: XmlnsPrefix("http://metro.mahapps.com/winfx/xaml/controls", "mah")]

namespace MahApps.Metro.Controls
{
    /// <summary>A plain Window with a title-bar switch.</summary>
    public class MetroWindow : Window
    {
        public static readonly DependencyProperty ShowTitleBarProperty =
            DependencyProperty.Register(nameof(ShowTitleBar), typeof(bool), typeof(MetroWindow), new PropertyMetadata(true));

        public bool ShowTitleBar
        {
            get { return (bool)GetValue(ShowTitleBarProperty); }
            set { SetValue(ShowTitleBarProperty, value); }
        }
    }

    /// <summary>A panel that is shown while IsOpen is true.</summary>
    public class Flyout : HeaderedContentControl
    {
        public static readonly DependencyProperty IsOpenProperty =
            DependencyProperty.Register(nameof(IsOpen), typeof(bool), typeof(Flyout),
                new PropertyMetadata(false, (d, e) => ((Flyout)d).Visibility = (bool)e.NewValue ? Visibility.Visible : Visibility.Collapsed));

        public bool IsOpen
        {
            get { return (bool)GetValue(IsOpenProperty); }
            set { SetValue(IsOpenProperty, value); }
        }
    }

    /// <summary>A selector that shows one item (page) at a time.</summary>
    public class FlipView : Selector
    {
    }

    /// <summary>A busy indicator.</summary>
    public class ProgressRing : Control
    {
        public static readonly DependencyProperty IsActiveProperty =
            DependencyProperty.Register(nameof(IsActive), typeof(bool), typeof(ProgressRing), new PropertyMetadata(true));

        public bool IsActive
        {
            get { return (bool)GetValue(IsActiveProperty); }
            set { SetValue(IsActiveProperty, value); }
        }
    }

    /// <summary>Walks the visual and logical trees.</summary>
    public static class TreeHelper
    {
        /// <summary>First descendant of type T whose Name is childName (any name when childName is empty).</summary>
        public static T FindChild<T>(DependencyObject parent, string childName) where T : DependencyObject
        {
            if (parent == null)
            {
                return null;
            }
            foreach (DependencyObject child in GetChildObjects(parent, false))
            {
                if (child is T found && (string.IsNullOrEmpty(childName) || (child is FrameworkElement fe && fe.Name == childName)))
                {
                    return found;
                }
                T deeper = FindChild<T>(child, childName);
                if (deeper != null)
                {
                    return deeper;
                }
            }
            return null;
        }

        /// <summary>Direct children: visual ones, or logical ones for content elements, popups or when forceUsingTheVisualTreeHelper is false and there are no visual ones.</summary>
        public static IEnumerable<DependencyObject> GetChildObjects(DependencyObject parent, bool forceUsingTheVisualTreeHelper)
        {
            if (parent == null)
            {
                yield break;
            }
            if (parent is Visual || parent is System.Windows.Media.Media3D.Visual3D)
            {
                int count = VisualTreeHelper.GetChildrenCount(parent);
                if (count > 0 || forceUsingTheVisualTreeHelper)
                {
                    for (int i = 0; i < count; i++)
                    {
                        yield return VisualTreeHelper.GetChild(parent, i);
                    }
                    yield break;
                }
            }
            foreach (object child in LogicalTreeHelper.GetChildren(parent))
            {
                if (child is DependencyObject d)
                {
                    yield return d;
                }
            }
        }

        /// <summary>Nearest ancestor of type T.</summary>
        public static T TryFindParent<T>(DependencyObject child) where T : DependencyObject
        {
            DependencyObject current = child;
            while (current != null)
            {
                DependencyObject parent = (current is Visual || current is System.Windows.Media.Media3D.Visual3D) ? VisualTreeHelper.GetParent(current) : null;
                if (parent == null)
                {
                    parent = LogicalTreeHelper.GetParent(current) ?? (current as FrameworkContentElement)?.Parent;
                }
                if (parent is T found)
                {
                    return found;
                }
                current = parent;
            }
            return null;
        }
    }
}

namespace MahApps.Metro.Controls.Dialogs
{
    // The project's code names this namespace in a using directive only; this type just makes the namespace exist.
    internal static class NamespaceHolder
    {
    }
}
