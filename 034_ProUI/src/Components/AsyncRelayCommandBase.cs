using System.Threading.Tasks;
using System.Windows.Input;

namespace Pro.UI.Components;

/// <summary>
/// Base of the async relay commands: the can-execute check, the untyped ICommand members and the
/// error reporting of a failed execution; subclasses supply ExecuteAsync.
/// </summary>
public abstract class AsyncRelayCommandBase<TExecuteParameter, TCanExecuteParameter> : IAsyncCommand<TExecuteParameter?, TCanExecuteParameter?>
{
    private readonly Predicate<TCanExecuteParameter?> _canExecute;
    private EventHandler? _canExecuteChanged;

    protected AsyncRelayCommandBase(Predicate<TCanExecuteParameter?>? canExecute) => _canExecute = canExecute ?? (_ => true);

    public event EventHandler? CanExecuteChanged
    {
        // As with RelayCommand, WPF requery passes also refresh the command.
        add { _canExecuteChanged += value; CommandManager.RequerySuggested += value; }
        remove { _canExecuteChanged -= value; CommandManager.RequerySuggested -= value; }
    }

    public abstract Task ExecuteAsync(TExecuteParameter? parameter);

    public bool CanExecute(TCanExecuteParameter? parameter) => _canExecute(parameter);

    public bool CanExecute(object? parameter)
    {
        if (!CommandParameterValidation.TryGet<TCanExecuteParameter>(parameter, out var typedParameter))
        {
            CommandParameterValidation.ReportCanExecuteMismatch<TCanExecuteParameter>(this, parameter);
            return false;
        }
        return CanExecute(typedParameter);
    }

    public async void Execute(TExecuteParameter? parameter)
    {
        try
        {
            await ExecuteAsync(parameter);
        }
        catch (Exception ex)
        {
            Common.Logging.Log.Error(ex);
            DependencyInjection.UIServiceProvider.GetOptionalService<Common.ErrorReporting.IErrorPublisher>()?.Error(ex, "Command execution failed.");
        }
    }

    public void Execute(object? parameter)
    {
        if (!CommandParameterValidation.TryGet<TExecuteParameter>(parameter, out var typedParameter))
        {
            CommandParameterValidation.ReportExecuteMismatch<TExecuteParameter>(this, parameter);
            return;
        }
        Execute(typedParameter);
    }

    public void NotifyCanExecuteChanged() => _canExecuteChanged?.Invoke(this, EventArgs.Empty);
}
