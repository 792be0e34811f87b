/*
 * Wraps an execute delegate and an optional can-execute predicate as a WPF ICommand, so a view
 * model can expose actions to bound controls. Both delegates stay settable after construction, and
 * WPF's CommandManager decides when to re-query the command state.
 */
using System;
using System.Windows.Input;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon
{
    public class ExpandDelegateCommand : ICommand
    {
        #region //ICommand

        public bool CanExecute(object parameter)
        {
            // With no predicate, from the parameterless constructor or after the property is set
            // to null, the command is always enabled.
            if (CanExecuteFunc == null)
            {
                return true;
            }
            return CanExecuteFunc.Invoke(parameter);
        }

        /// <summary>
        /// Handlers are attached to CommandManager.RequerySuggested, so WPF re-checks CanExecute on
        /// its own triggers such as input and focus changes; this class never raises the event
        /// itself.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public void Execute(object parameter)
        {
            if (ExecuteAction == null)
            {
                return;
            }
            ExecuteAction.Invoke(parameter);
        }
        #endregion

        public Action<object> ExecuteAction { get; set; }

        public Func<object, bool> CanExecuteFunc { get; set; }

        public ExpandDelegateCommand(Action<object> execute)
            : this(execute, DefaultCanExecute)
        {
        }

        public ExpandDelegateCommand(Action<object> execute, Func<object, bool> canExecute)
        {
            if (execute == null)
            {
                throw new ArgumentNullException("execute");
            }
            if (canExecute == null)
            {
                throw new ArgumentNullException("canExecute");
            }

            ExecuteAction = execute;
            CanExecuteFunc = canExecute;
        }

        public ExpandDelegateCommand()
        {
        }

        private static bool DefaultCanExecute(object parameter)
        {
            return true;
        }
    }
}
