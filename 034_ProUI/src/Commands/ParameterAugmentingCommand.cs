using System;
using CommunityToolkit.Mvvm.Input;

namespace Pro.UI.Commands;

/// <summary>
/// Represents a custom command that augments the parameter with a predefined value.
/// </summary>
/// <typeparam name="T">The type of the parameter.</typeparam>
public sealed class ParameterAugmentingCommand<T>(IRelayCommand<T> baseCommand, T parameter) : IRelayCommand
{
    /// <summary>
    /// The preset parameter replaces whatever parameter the caller passes, for both CanExecute and
    /// Execute.
    /// </summary>
    private readonly IRelayCommand<T> _baseCommand = baseCommand;
    private readonly T _parameter = parameter;

    /// <summary>
    /// Subscriptions go straight to the base command, so changes to its state reach listeners of
    /// this wrapper.
    /// </summary>
    public event EventHandler CanExecuteChanged
    {
        add => _baseCommand.CanExecuteChanged += value;
        remove => _baseCommand.CanExecuteChanged -= value;
    }

    public bool CanExecute(object parameter) => _baseCommand.CanExecute(_parameter);

    public void NotifyCanExecuteChanged() => _baseCommand.NotifyCanExecuteChanged();

    public void Execute(object parameter) => _baseCommand.Execute(_parameter);
}
