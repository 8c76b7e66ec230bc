using System;
using System.Windows.Input;

namespace ProPresenter.ViewModel
{
    /// <summary>
    /// A default command implementation.
    /// </summary>
    /// <remarks>
    /// A command is meant to encapsulate an action and enforce 
    /// blanket canexecute decisions for the action. The Command 
    /// is a simple facade that relays calls to canexecute and 
    /// execute.
    /// </remarks>
    public sealed class RelayCommand : ICommand
    {

        /// <summary>
        /// Set only by the constructor. A null execute action makes Execute throw.
        /// </summary>
        private Action<object> _execute;
        private Predicate<object> _canExecute;

        /// <summary>
        /// Determines whether this command is enabled for execution. 
        /// </summary>
        public bool CanExecute(object parameter)
        {
            // Without a predicate, the command is always enabled.
            bool _flag = true;
            if (_canExecute != null)
            {
                _flag = _canExecute(parameter);
            }
            return _flag;            
        }

        /// <summary>
        /// Occurs when changes occur that affect whether or not the command should execute.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            // Re-evaluation is left to WPF's CommandManager. It raises RequerySuggested on input
            // and focus changes, so a change in state alone needs
            // CommandManager.InvalidateRequerySuggested to refresh the command.
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        /// <summary>
        /// Construct a new command.
        /// </summary>
        /// <param name="execute">Action to invoke on command execution.</param>
        /// <param name="canExecute">Predicate to invoke when CanExecute is evaluated.</param>
        public RelayCommand(Action<object> execute, Predicate<object> canExecute)
        {
            _execute = execute;            
            _canExecute = canExecute;
        }

        /// <summary>
        /// Construct a new command.
        /// </summary>
        /// <param name="execute">Action to invoke on command execution.</param>
        public RelayCommand(Action<object> execute) : this(execute, null) 
        {
        }

        /// <summary>
        /// Execute the command.
        /// </summary>
        public void Execute(object parameter)
        {
            _execute(parameter);
        }
    }
}
