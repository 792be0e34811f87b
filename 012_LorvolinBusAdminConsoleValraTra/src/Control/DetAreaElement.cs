/*
 * Abstract base for user controls that carry a selection index as an int dependency property,
 * DetSelectIndex; the value starts at -1 until a caller sets it.
 */
using System.Windows;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    public abstract class DetAreaElement : UserControl
    {
        /// <summary>
        /// Registered under the name "DetSelectIndex" with default -1; the change callback receives
        /// every change but only casts the target.
        /// </summary>
        public static readonly DependencyProperty SelectIndexProperty =
            DependencyProperty.Register("DetSelectIndex", typeof(int), typeof(DetAreaElement), new PropertyMetadata(-1, SetSelectIndexProperty));

        public int DetSelectIndex
        {
            get
            {
                return (int)GetValue(SelectIndexProperty);
            }
            set
            {
                SetValue(SelectIndexProperty, value);
            }
        }

        private static void SetSelectIndexProperty(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DetAreaElement detAreaElement = (DetAreaElement)d;
        }
    }
}
