/*
 * Implements ICommand by delegating to settable execute and can-execute delegates, and lets WPF's
 * CommandManager decide when bound controls re-query CanExecute.
 */
using System;
using System.Windows.Input;

namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Common
{
    public class BestshotMatchingDelegateCommand : ICommand
    {
        public Action<object> ExecuteAction { get; set; }

        public Func<object, bool> CanExecuteFunc { get; set; }

        public bool CanExecute(object parameter)
        {
            // With no predicate the command is always enabled, which is the state the
            // parameterless constructor leaves.
            if (CanExecuteFunc == null)
            {
                return true;
            }
            return CanExecuteFunc(parameter);
        }

        public event EventHandler CanExecuteChanged
        {
            // Handlers go to CommandManager.RequerySuggested, so re-evaluation follows WPF's own
            // input and focus triggers rather than an explicit raise from this class.
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public void Execute(object parameter)
        {
            // A missing action makes Execute a no-op instead of throwing.
            if (ExecuteAction == null)
            {
                return;
            }
            ExecuteAction(parameter);
        }

        public BestshotMatchingDelegateCommand()
        {

        }

        /// <summary>
        /// Supplies an always-true predicate, so the null check in the two-argument constructor
        /// passes.
        /// </summary>
        public BestshotMatchingDelegateCommand(Action<object> execute) : this(execute, DefaultCanExecute)
        {

        }

        public BestshotMatchingDelegateCommand(Action<object> execute, Func<object, bool> canExecute)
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

        private static bool DefaultCanExecute(object parameter)
        {
            return true;
        }
    }
}
