/*
 * Keeps two dictionaries keyed by command, filled together by RegisterCommand and read by the two
 * query methods. Through the handled output, a caller learns whether this sink knows the command
 * at all. That answer is separate from whether the command can run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;

namespace ProPresenter.UI.Common.ViewModelHelper
{
    /// <summary>
    /// A command sink holding one can-execute test and one action per registered command. A command
    /// that was not registered is reported as not handled.
    /// </summary>
    public class CommandSink : ICommandSink
    {
        private readonly Dictionary<ICommand, Predicate<object>> _canExecute = new Dictionary<ICommand, Predicate<object>>();
        private readonly Dictionary<ICommand, Action<object>> _execute = new Dictionary<ICommand, Action<object>>();

        public void RegisterCommand(ICommand command, Predicate<object> canExecute, Action<object> execute)
        {
            if (command == null)
                throw new ArgumentNullException("command");
            if (canExecute == null)
                throw new ArgumentNullException("canExecute");
            if (execute == null)
                throw new ArgumentNullException("execute");

            // Registering the same command again replaces both delegates. Keys are matched by the
            // command's own equality.
            _canExecute[command] = canExecute;
            _execute[command] = execute;
        }

        public virtual bool CanExecuteCommand(ICommand command, object parameter, out bool handled)
        {
            Predicate<object> canExecute;
            handled = command != null && _canExecute.TryGetValue(command, out canExecute);
            // A null or unregistered command returns false with handled set to false, and no test
            // is called.
            return handled && _canExecute[command](parameter);
        }

        public virtual void ExecuteCommand(ICommand command, object parameter, out bool handled)
        {
            Action<object> execute;
            handled = command != null && _execute.TryGetValue(command, out execute);
            // Nothing runs for an unregistered command; the caller sees handled set to false.
            if (handled)
                _execute[command](parameter);
        }
    }
}
