using System;
using System.ComponentModel;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;

namespace Pro.UI.Commands;

/// <summary>
/// The asynchronous form of <see cref="ParameterAugmentingCommand{T}"/>: runs the base command with
/// a predefined parameter, whatever parameter the caller passes.
/// </summary>
/// <typeparam name="T">The type of the parameter.</typeparam>
public sealed class AsyncParameterAugmentingCommand<T>(IAsyncRelayCommand<T> baseCommand, T parameter) : IAsyncRelayCommand
{
    private readonly IAsyncRelayCommand<T> _baseCommand = baseCommand;
    private readonly T _parameter = parameter;

    public event EventHandler CanExecuteChanged
    {
        add => _baseCommand.CanExecuteChanged += value;
        remove => _baseCommand.CanExecuteChanged -= value;
    }

    /// <summary>
    /// The running state is the base command's, so its property changes are this wrapper's.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged
    {
        add => _baseCommand.PropertyChanged += value;
        remove => _baseCommand.PropertyChanged -= value;
    }

    public Task ExecutionTask => _baseCommand.ExecutionTask;

    public bool CanBeCanceled => _baseCommand.CanBeCanceled;

    public bool IsCancellationRequested => _baseCommand.IsCancellationRequested;

    public bool IsRunning => _baseCommand.IsRunning;

    public bool CanExecute(object parameter) => _baseCommand.CanExecute(_parameter);

    public void NotifyCanExecuteChanged() => _baseCommand.NotifyCanExecuteChanged();

    public void Execute(object parameter) => _baseCommand.Execute(_parameter);

    public Task ExecuteAsync(object parameter) => _baseCommand.ExecuteAsync(_parameter);

    public void Cancel() => _baseCommand.Cancel();
}
