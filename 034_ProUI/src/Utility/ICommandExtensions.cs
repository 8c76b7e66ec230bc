using System;
using System.Windows.Input;
using Pro.UI.Components;

namespace Pro.UI.Utility
{
    /// <summary>
    /// Extension helpers that run a command only after its CanExecute check passes; every overload
    /// tolerates a null command and reports false for it instead of throwing.
    /// </summary>
    public static class ICommandExtensions
    {
        /// <summary>
        ///     Tries to invoke this <see cref="ICommand"/>.
        /// </summary>
        /// <param name="command">This <see cref="ICommand"/>.</param>
        /// <returns><code>True</code> if invoked, <code>false</code> otherwise.</returns>
        public static bool Invoke(this ICommand command)
        {
            // The command is invoked with a null parameter, so CanExecute and Execute both see
            // null; commands that need a value will refuse here.
            if (command is not null && command.CanExecute(null))
            {
                // Execute is reached only when CanExecute returned true for the same null
                // parameter.
                command.Execute(null);
                return true;
            }
            return false;
        }

        /// <summary>
        ///     Tries to invoke this <see cref="ICommand"/>.
        /// </summary>
        /// <param name="command">This <see cref="ICommand"/>.</param>
        /// <param name="parameter">The parameter to pass.</param>
        /// <returns><code>True</code> if invoked, <code>false</code> otherwise.</returns>
        [Obsolete]
        public static bool Invoke(this ICommand command, object parameter)
        {
            // The same parameter goes to both CanExecute and Execute, unlike the two-parameter
            // generic overload below.
            if (command is not null && command.CanExecute(parameter))
            {
                command.Execute(parameter);
                return true;
            }
            return false;
        }

        /// <summary>
        ///     Tries to invoke this <see cref="Components.ICommand{T}"/>.
        /// </summary>
        /// <typeparam name="T">The type of the parameter.</typeparam>
        /// <param name="command">This <see cref="ICommand"/>.</param>
        /// <param name="parameter">The parameter to pass.</param>
        /// <returns><code>True</code> if invoked, <code>false</code> otherwise.</returns>
        public static bool Invoke<T>(this Components.ICommand<T> command, T parameter)
        {
            // Forwards the single value as both the execute and the can-execute parameter, so both
            // checks see the same argument.
            return Invoke<T>(command, parameter, parameter);
        }

        /// <summary>
        ///     Tries to invoke this <see cref="Components.ICommand{T}"/>.
        /// </summary>
        /// <typeparam name="T">The type of the parameter.</typeparam>
        /// <param name="command">This <see cref="ICommand"/>.</param>
        /// <param name="executeParameter">The parameter to pass.</param>
        /// <param name="canExecuteParameter">The parameter to pass.</param>
        /// <returns><code>True</code> if invoked, <code>false</code> otherwise.</returns>
        public static bool Invoke<T>(this Components.ICommand<T> command, T executeParameter, T canExecuteParameter)
        {
            // The cast to the two-type-parameter interface lets one implementation serve both
            // generic overloads; it throws if the object does not also implement that interface.
            return ((Components.ICommand<T, T>)command).Invoke(executeParameter, canExecuteParameter);
        }

        /// <summary>
        ///     Tries to invoke this <see cref="Components.ICommand{T, V}"/>.
        /// </summary>
        /// <typeparam name="T">The type of the parameter passed to Execute.</typeparam>
        /// <typeparam name="V">The type of the parameter passed to CanExecute.</typeparam>
        /// <param name="command">This <see cref="ICommand"/>.</param>
        /// <param name="executeParameter">The parameter to pass.</param>
        /// <param name="canExecuteParameter">The parameter to pass.</param>
        /// <returns><code>True</code> if invoked, <code>false</code> otherwise.</returns>
        public static bool Invoke<T, V>(this Components.ICommand<T, V> command, T executeParameter, V canExecuteParameter)
        {
            // CanExecute and Execute may receive different values here, so the check and the
            // action can be based on separate inputs.
            if (command is not null && command.CanExecute(canExecuteParameter))
            {
                command.Execute(executeParameter);
                return true;
            }
            return false;
        }

        /// <summary>
        ///     Tries to invoke this <see cref="CommunityToolkit.Mvvm.Input.IRelayCommand{T}"/>.
        /// </summary>
        /// <typeparam name="T">The type of the parameter.</typeparam>
        /// <param name="command">This <see cref="CommunityToolkit.Mvvm.Input.IRelayCommand{T}"/>.</param>
        /// <param name="parameter">The parameter to pass.</param>
        /// <returns><code>True</code> if invoked, <code>false</code> otherwise.</returns>
        public static bool Invoke<T>(this CommunityToolkit.Mvvm.Input.IRelayCommand<T> command, T parameter)
        {
            // Overload for toolkit relay commands so calls on them bind here with their typed
            // CanExecute and Execute.
            if (command is not null && command.CanExecute(parameter))
            {
                command.Execute(parameter);
                return true;
            }
            return false;
        }
    }
}
