/*
 * Wraps a delegate as an ICommand so that XAML or code can run it through Execute.
 */
using System;
using System.Windows.Input;

namespace DownloaderV3_Basic.Core
{
    public class RelayCommand : ICommand  
    {
        private Action<object> _execute;
        private Func<object, bool> _canExecute;

        public event EventHandler CanExecuteChanged
        {
            // Subscribers are attached to CommandManager.RequerySuggested, so WPF decides when
            // CanExecute is checked again.
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public RelayCommand(Action<object> execute, Func<object, bool> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public bool CanExecute(object parameter)
        {
            // If no predicate was supplied, the command is always enabled. Otherwise the predicate
            // decides, using the same parameter.
            return _canExecute == null || _canExecute(parameter);
        }

        public void Execute(object parameter)
        {
            _execute(parameter);
        }
    }

    

}
