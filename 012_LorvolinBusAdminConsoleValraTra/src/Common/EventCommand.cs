/*
 * A trigger action for System.Windows.Interactivity that runs a bound ICommand when its XAML
 * trigger fires. An explicit CommandParameter, if set, takes the place of the argument the trigger
 * passes in.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
    /// <summary>
    /// 事件命令(用MVVM模式执行UI上的事件)
    /// </summary>
    public class EventCommand : TriggerAction<DependencyObject>
    {

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        /// <summary>
        /// Registered as a dependency property, so the command can be bound from XAML to a view
        /// model.
        /// </summary>
        public static readonly DependencyProperty CommandProperty =
                DependencyProperty.Register("Command", typeof(ICommand), typeof(EventCommand), new PropertyMetadata(null));

        public static readonly DependencyProperty CommandParameterProperty =
                DependencyProperty.Register("CommandParameter", typeof(object), typeof(EventCommand), new PropertyMetadata(null));

        public object CommandParameter
        {
            get
            {
                return GetValue(CommandParameterProperty);
            }
            set
            {
                SetValue(CommandParameterProperty, value);
            }
        }

        protected override void Invoke(object parameter)
        {
            // When CommandParameter is null, the trigger's own argument is passed through
            // unchanged, such as the event args of an event trigger.
            if (CommandParameter != null)
            {
                parameter = CommandParameter;
            }

            ICommand command = Command;
            if (command != null)
            {
                // Execute is called directly, without asking CanExecute first.
                command.Execute(parameter);
            }
        }
    }
}
