/*
 * A reusable ICommand that runs a supplied delegate, with an optional predicate deciding whether
 * it may run. WPF learns when to re-check that predicate through CommandManager.RequerySuggested.
 */
using System;
using System.Windows.Input;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
    public class DelegateCommand : ICommand
    {
        public bool CanExecute(object parameter)
        {
            // A missing predicate counts as enabled, so a command made with the parameterless
            // constructor is always enabled.
            return CanExecuteFunc == null || CanExecuteFunc(parameter);
        }

        /// <summary>
        /// Handlers go straight onto CommandManager.RequerySuggested, so WPF re-queries CanExecute
        /// on its own and this class never raises the event.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public void Execute(object parameter)
        {
            // With no action set, Execute does nothing.
            if (ExecuteAction == null)
            {
                return;
            }

            ExecuteAction(parameter);
        }

        public System.Action<object> ExecuteAction { get; set; }

        public Func<object, bool> CanExecuteFunc { get; set; }

        public DelegateCommand()
        {

        }

        public DelegateCommand(Action<object> execute) : this(execute, DefaultCanExecute)
        {

        }
        
        
        /// <summary>
        /// Only this path rejects null delegates; the public properties can still be set to null
        /// afterwards.
        /// </summary>
        public DelegateCommand(Action<object> execute, Func<object, bool> canExecute)
        {
            if (execute == null)
            {
                throw new ArgumentNullException("execute");
            }

            if (canExecute == null)
            {
                throw new ArgumentNullException("canExecute");
            }

            this.ExecuteAction = execute;
            this.CanExecuteFunc = canExecute;
        }

        private static bool DefaultCanExecute(object parameter)
        {
            return true;
        }        
    }
}
