/*
 * Moves keyboard focus to the attached Button when IsFoucsed changes to true, which takes focus
 * away from the element that held it. It then sets IsFoucsed back to false so a later true fires
 * again.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public class TextBoxLostFoucsBehavior : System.Windows.Interactivity.Behavior<Button>
    {
        /// <summary>
        /// Backs IsFoucsed. The callback runs only when the value changes.
        /// </summary>
        public static readonly DependencyProperty PageTypeProperty =
            DependencyProperty.Register(nameof(IsFoucsed), typeof(bool), typeof(TextBoxLostFoucsBehavior), new PropertyMetadata(false, PropertyChangedCallback));
        public bool IsFoucsed { get { return (bool)GetValue(PageTypeProperty); } set { SetValue(PageTypeProperty, value); } }
        private static void PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                var fBehavior = (TextBoxLostFoucsBehavior)d;
                if (fBehavior.IsFoucsed)
                {
                    var fButton = fBehavior.AssociatedObject;
                    if (fButton != null)
                    {
                        // Focus() does not move focus to an element that is not focusable, so
                        // Focusable is turned on first.
                        fButton.Focusable = true;
                        fButton.Focus();
                    }
                    // The reset runs even when no button is attached. It fires this callback again
                    // with false, which does nothing.
                    fBehavior.IsFoucsed = false;
                }
            }
            catch (System.Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
        }
    }
}
