/*
 * Three command classes narrow one generic asynchronous command to fewer type parameters. Each
 * stores a Task-returning delegate that ExecuteAsync awaits. The two-parameter form hands its
 * optional can-execute predicate to the base class, and the one-parameter form uses one type for
 * both. The non-generic form wraps parameterless delegates whose lambdas ignore any parameter
 * given.
 */
using System.Threading.Tasks;
using System.Windows.Input;

namespace Pro.UI.Components;

public class AsyncRelayCommand<TExecuteParameter, TCanExecuteParameter> : AsyncRelayCommandBase<TExecuteParameter, TCanExecuteParameter>
{
    readonly Func<TExecuteParameter?, Task> _execute;

    public AsyncRelayCommand(Func<TExecuteParameter?, Task> execute)
        : this(execute, null)
    {
    }

    public AsyncRelayCommand(Func<TExecuteParameter?, Task> execute, Predicate<TCanExecuteParameter?>? canExecute)
        : base(canExecute) => _execute = execute;

    public override async Task ExecuteAsync(TExecuteParameter? parameter) => await _execute(parameter);
}

public class AsyncRelayCommand<TExecuteParameter>(Func<TExecuteParameter?, Task> execute, Predicate<TExecuteParameter?>? canExecute) : AsyncRelayCommand<TExecuteParameter, TExecuteParameter>(execute, canExecute), ICommand<TExecuteParameter?>, ICommand
{
    public AsyncRelayCommand(Func<TExecuteParameter?, Task> execute)
        : this(execute, null)
    {
    }
}

public class AsyncRelayCommand : AsyncRelayCommand<object>
{
    public AsyncRelayCommand(Func<Task> execute)
        : base(_ => execute())
    {
    }

    public AsyncRelayCommand(Func<Task> execute, Func<bool> canExecute)
        : base(_ => execute(), _ => canExecute())
    {
    }
}
