/*
 * Implements ICommand by handing Execute and CanExecute to delegates given at construction.
 */
using System;
using System.Windows.Input;

namespace WandView
{
  public class RelayCommand : ICommand
  {
    private Action<object> executeMethod = null;
    private Predicate<object> canExecuteMethod = null;
    /// <summary>
    /// Handlers are attached to CommandManager.RequerySuggested, so WPF requeries CanExecute on its
    /// own input events.
    /// </summary>
    public event EventHandler CanExecuteChanged
    {
      add { CommandManager.RequerySuggested += value; }
      remove { CommandManager.RequerySuggested -= value; }
    }
    public RelayCommand(Action<object> Execute, Predicate<object> CanExecute)
    {
      executeMethod = Execute;
      canExecuteMethod = CanExecute;
    }
    public RelayCommand(Action<object> Execute) : this(Execute, null) { }
    public bool CanExecute(object parameter)
    {
      // With no predicate the command can always run.
      return (canExecuteMethod == null) || canExecuteMethod(parameter);
    }
    public void Execute(object parameter)
    {
      executeMethod(parameter);
    }
  }
}
