using System.Windows.Input;

namespace Pro.UI.Components;

/// <summary>
/// Relay command whose execute parameter is of type T and whose can-execute parameter is of type V.
/// Thrown exceptions are logged and published, not rethrown.
/// </summary>
public class RelayCommand<T, V> : ICommand<T, V>, ICommand
{
    private readonly Predicate<V?> _canExecute;
    private readonly Action<T?> _execute;
    private EventHandler? _canExecuteChanged;

    public event EventHandler? CanExecuteChanged
    {
        // Handlers are added to both the private event and CommandManager.RequerySuggested, so WPF
        // requery passes also refresh the command. The lock guards the private delegate.
        add { using (_canExecuteChangedGate.EnterScope()) { _canExecuteChanged += value; CommandManager.RequerySuggested += value; } }
        remove { using (_canExecuteChangedGate.EnterScope()) { _canExecuteChanged -= value; CommandManager.RequerySuggested -= value; } }
    }

    public RelayCommand(Action<T?> execute)
        : this(execute, x => true)
    {
    }

    private readonly Lock _canExecuteChangedGate = new();

    public RelayCommand(Action<T?> execute, Predicate<V?>? canExecute)
    {
        _canExecute = canExecute ?? (x => true);
        _execute = execute ?? (x => { });
    }

    public bool CanExecute(object? parameter)
    {
        if (!CommandParameterValidation.TryGet<V>(parameter, out var typedParameter))
        {
            return false;
        }

        // A null parameter makes the command unavailable, even though TryGet accepts null, unless
        // the command takes no parameter.
        return (parameter is not null || IgnoresParameter) && _canExecute(typedParameter);
    }

    public bool CanExecute(V? parameter)
    {
        return _canExecute(parameter);
    }

    public void Execute(object? parameter)
    {
        if (!CommandParameterValidation.TryGet<T>(parameter, out var typedParameter))
        {
            CommandParameterValidation.ReportExecuteMismatch<T>(this, parameter);
            return;
        }

        // A null parameter is accepted without error, but nothing runs unless the command takes no
        // parameter.
        if (parameter is not null || IgnoresParameter)
        {
            Execute(typedParameter);
        }
    }

    public void Execute(T? parameter)
    {
        try
        {
            _execute(parameter);
        }
        catch (Exception ex)
        {
            Common.Logging.Log.Error(ex);
            DependencyInjection.UIServiceProvider.GetOptionalService<Common.ErrorReporting.IErrorPublisher>()?.Error(ex, "Command execution failed.");
        }
    }

    public void NotifyCanExecuteChanged() => _canExecuteChanged?.Invoke(this, new EventArgs());

    /// <summary>True for a command that takes no parameter: it runs with a null one, as the asynchronous commands do.</summary>
    protected virtual bool IgnoresParameter => false;
}

/// <summary>
/// Relay command whose execute and can-execute delegates take one parameter type.
/// </summary>
public class RelayCommand<T> : RelayCommand<T, T>, ICommand<T>
{
    public RelayCommand(Action<T?> execute)
        : base(execute)
    {
    }

    public RelayCommand(Action<T?> execute, Predicate<T?>? canExecute)
        : base(execute, canExecute)
    {
    }
}

public class RelayCommand : RelayCommand<object>
{
    public RelayCommand(Action execute)
        : base(x => execute(), x => true)
    {
    }

    public RelayCommand(Action execute, Func<bool> canExecute)
        : base(x => execute(), x => canExecute())
    {
    }

    protected override bool IgnoresParameter => true;
}
