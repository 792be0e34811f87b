using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    /// <summary>
    /// Behavior Class for AiVmdTab control
    /// </summary>
    public class AiVmdTabBehavior : System.Windows.Interactivity.Behavior<TabControl>
    {
        /// <summary>
        /// Property attached on a control variable
        /// </summary>
        public int SelectedItemIndex
        {
            get
            {
                return (int)GetValue(SelectedItemIndexProperty);
            }

            set
            {
                this.SetValue(SelectedItemIndexProperty, value);
            }
        }

        /// <summary>
        /// DependencyProperty SelectedItemIndex
        /// </summary>
        public static readonly DependencyProperty SelectedItemIndexProperty =
            DependencyProperty.Register("SelectedItemIndex", typeof(int), typeof(AiVmdTabBehavior), new PropertyMetadata(0, TabItemChanged));

        /// <summary>
        /// private variable of a TabControl class
        /// </summary>
        private static TabControl tabControl = null;

        /// <summary>
        /// Event Handle function for TabItemChanged event
        /// </summary>
        private static void TabItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The cast holds because the property is registered only on this behavior type.
            AiVmdTabBehavior castedObject = (AiVmdTabBehavior)d;
            // The value can change before the behavior is attached, and then AssociatedObject is
            // null, so the stored control is left as it was.
            if (castedObject.AssociatedObject != null)
            {
                // The field is static, so every instance shares it and the control from the latest
                // change replaces any earlier one.
                tabControl = castedObject.AssociatedObject;
                castedObject.AssociatedObject.SelectedIndex = (int)e.NewValue;
            }
        }
    }
}
