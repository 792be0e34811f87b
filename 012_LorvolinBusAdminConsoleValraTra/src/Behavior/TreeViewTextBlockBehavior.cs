/*
 * Attaches to a TextBlock in a tree view item template and pushes its bound Visible, IsSelected
 * and IsExpanded values onto the hosting TreeViewItem. The item is reached in two TemplatedParent
 * steps: from the TextBlock to its ContentPresenter, then from that presenter to the TreeViewItem.
 * OnAttached copies all three values once; after that, only Visible changes are forwarded, through
 * the property callback. Any failure to reach the item is logged and otherwise ignored.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public class TreeViewTextBlockBehavior : System.Windows.Interactivity.Behavior<TextBlock>
    {
        public static readonly DependencyProperty VisibleProperty =
            DependencyProperty.Register("Visible", typeof(Visibility), typeof(TreeViewTextBlockBehavior), new PropertyMetadata(Visibility.Visible, IsVisibilityPropertyCallback));

        public Visibility Visible
        {
            get => (Visibility)GetValue(VisibleProperty);
            set => SetValue(VisibleProperty, value);
        }

        /// <summary>
        /// Runs on every Visible change. Before attachment, AssociatedObject is null and the change
        /// is skipped, which is why OnAttached applies the current value.
        /// </summary>
        private static void IsVisibilityPropertyCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var behavior = (TreeViewTextBlockBehavior)d;
            var textBlock = behavior.AssociatedObject;
            if (textBlock != null)
                try
                {
                    var treeViewItem = (TreeViewItem)((ContentPresenter)textBlock.TemplatedParent).TemplatedParent;
                    treeViewItem.Visibility = behavior.Visible;
                }
                catch (Exception e1)
                {
                    LogHelper.WriteLog(e1, "");
                }
        }

        /// <summary>
        /// With no change callback, later IsSelected changes stay on the behavior and do not reach
        /// the item; IsExpanded works the same way.
        /// </summary>
        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register("IsSelected", typeof(bool), typeof(TreeViewTextBlockBehavior), new PropertyMetadata(false));

        public bool IsSelected
        {
            get => (bool)GetValue(IsSelectedProperty);
            set => SetValue(IsSelectedProperty, value);
        }

        public static readonly DependencyProperty IsExpandedProperty =
            DependencyProperty.Register("IsExpanded", typeof(bool), typeof(TreeViewTextBlockBehavior), new PropertyMetadata(false));
        public bool IsExpanded
        {
            get => (bool)GetValue(IsExpandedProperty);
            set => SetValue(IsExpandedProperty, value);
        }

        protected override void OnAttached()
        {
            base.OnAttached();
            var textBlock = AssociatedObject;
            if (textBlock != null)
            {
                try
                {
                    // If the TextBlock is not inside a ContentPresenter within a TreeViewItem,
                    // this cast or member access throws and the catch below logs it.
                    var treeViewItem = (TreeViewItem)((ContentPresenter)textBlock.TemplatedParent).TemplatedParent;
                    treeViewItem.Visibility = Visible;
                    treeViewItem.IsSelected = IsSelected;
                    treeViewItem.IsExpanded = IsExpanded;
                }
                catch (Exception e)
                {
                    LogHelper.WriteLog(e, "");
                }
            }
        }
    }
}
