/*
 * Adapts delegates to WPF's ICommand: Execute forwards the parameter to the stored action, and
 * CanExecute consults the optional predicate.
 */
using System;
using System.Windows.Input;

namespace PrisaNix.ViewModels
{
    public class RelayCommand : ICommand
    {
        private Action<Object> executeMethod;
        private Predicate<Object> canExecuteMethod;

        public event EventHandler CanExecuteChanged
        {
            // Subscribers go to CommandManager.RequerySuggested, so WPF decides when CanExecute is
            // re-queried; this class never raises the event itself.
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public RelayCommand(Action<Object> Execute, Predicate<Object> CanExecute)
        {
            executeMethod = Execute;
            canExecuteMethod = CanExecute;
        }

        public RelayCommand(Action<Object> Execute) : this(Execute, null)
        {
        }

        public bool CanExecute(object parameter)
        {
            // With no predicate, the command is always executable.
            return (canExecuteMethod == null || canExecuteMethod(parameter));
        }

        public void Execute(object parameter)
        {
            // The predicate is not checked here, so a direct call runs the action whatever
            // CanExecute would return.
            executeMethod(parameter);
        }
    }
}
