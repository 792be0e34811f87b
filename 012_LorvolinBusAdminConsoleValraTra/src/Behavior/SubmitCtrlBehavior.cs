/*
 * Links an element's visibility to SetSubmitControls on its ElementBase controls. Each time
 * IsVisibleChanged fires, the handler passes whether the element's own Visibility is Visible. It
 * hooks the event on attach and unhooks it on detach.
 */
using System.Windows;
using System.Windows.Interactivity;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public class SubmitCtrlBehavior : System.Windows.Interactivity.Behavior<UIElement>
    {
        protected override void OnAttached()
        {
            try
            {
                base.OnAttached();
                AssociatedObject.IsVisibleChanged += SubmitCtrlBehavior_IsVisibleChanged;
            }
            catch (System.Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }

        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.IsVisibleChanged -= SubmitCtrlBehavior_IsVisibleChanged;
        }

        private void SubmitCtrlBehavior_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            UIElement uiPanel = (UIElement)sender;
            // It checks the Visibility property, not IsVisible, so an element set to Visible
            // inside a hidden parent still passes true.
            uiPanel.SetSubmitControls<ElementBase>(uiPanel.Visibility == Visibility.Visible);
        }
    }
}
