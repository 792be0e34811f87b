/*
 * A TabItem with two dependency properties, StepperContinueCommand and StepperBackCommand, each
 * holding an ExpandDelegateCommand for moving forward or back through a stepper page. The
 * constructor is empty and the metadata has no default, so both commands stay null until they are
 * set or bound.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;
using System.Windows;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    public class GuidanceTabItemlEx : TabItem
    {
        public GuidanceTabItemlEx()
        {

        }
        /// <summary>
        /// It is registered with no default value and no change callback, so the wrapper below only
        /// stores and returns the value.
        /// </summary>
        public static readonly DependencyProperty StepperContinueCommandProperty =
            DependencyProperty.Register("StepperContinueCommand", typeof(ExpandDelegateCommand), typeof(GuidanceTabItemlEx), new PropertyMetadata());
        public ExpandDelegateCommand StepperContinueCommand
        {
            get { return (ExpandDelegateCommand)GetValue(StepperContinueCommandProperty); }
            set { SetValue(StepperContinueCommandProperty, value); }
        }

        public static readonly DependencyProperty StepperBackCommandProperty =
            DependencyProperty.Register("StepperBackCommand", typeof(ExpandDelegateCommand), typeof(GuidanceTabItemlEx), new PropertyMetadata());
        public ExpandDelegateCommand StepperBackCommand
        {
            get { return (ExpandDelegateCommand)GetValue(StepperBackCommandProperty); }
            set { SetValue(StepperBackCommandProperty, value); }
        }
    }
}
