/*
 * Wraps a WPF Dispatcher as both a UI dispatcher and an Rx scheduler, with a DispatcherScheduler
 * over the same dispatcher. Every call passes through one of the Execute overloads. Once
 * dispatcher shutdown has started they skip the work and return a default value or a completed
 * task. They log exceptions instead of rethrowing them. Before each synchronous Invoke, the error
 * reporter is told when the caller is blocking from an entity scheduler action on another thread,
 * but the call still goes ahead.
 */
using System.Reactive.Concurrency;
using System.Windows.Threading;
using Pro.Common.ErrorReporting;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.Loro;

namespace ProPresenter.UI;

public class UiDispatcher : IUiDispatcher, IUiScheduler
{
    private readonly IEntityScheduler _entityScheduler;
    private readonly IErrorReporter _errorReporter;

    public System.Windows.Threading.Dispatcher Dispatcher { get; }
    public IScheduler Scheduler { get; }

    public UiDispatcher(
        System.Windows.Threading.Dispatcher dispatcher,
        IEntityScheduler entityScheduler,
        IErrorReporter errorReporter)
    {
        Dispatcher = dispatcher;
        Scheduler = new DispatcherScheduler(dispatcher);
        _entityScheduler = entityScheduler;
        _errorReporter = errorReporter;
    }

    public bool CheckAccess() => Dispatcher.CheckAccess();

    /// <summary>
    /// Synchronous calls default to Send priority, while the InvokeAsync overloads default to
    /// Normal.
    /// </summary>
    public void Invoke(Action action) => Invoke(action, DispatcherPriority.Send);

    public void Invoke(Action action, DispatcherPriority priority)
    {
        ReportWaitFromSchedulerAction();
        Execute(() => Dispatcher.Invoke(action, priority));
    }

    public T? Invoke<T>(Func<T> callback) => Invoke(callback, DispatcherPriority.Send);

    public T? Invoke<T>(Func<T> callback, DispatcherPriority priority)
    {
        ReportWaitFromSchedulerAction();
        return Execute(() => Dispatcher.Invoke(callback, priority));
    }

    private void ReportWaitFromSchedulerAction()
    {
        // Nothing is reported during shutdown, on the UI thread itself, or when no entity
        // scheduler action is running.
        if (Dispatcher.HasShutdownStarted ||
            Dispatcher.HasShutdownFinished ||
            Dispatcher.CheckAccess() ||
            !_entityScheduler.IsRunningAction)
        {
            return;
        }

        _errorReporter.Error(
            new InvalidOperationException("A synchronous UI call was made from an entity scheduler action."),
            "Post to the UI thread from an entity scheduler action instead of waiting on it.");
    }

    public Task InvokeAsync(Action callback, CancellationToken cancellationToken = default) =>
        Execute(() => Dispatcher.InvokeAsync(callback, DispatcherPriority.Normal, cancellationToken));

    public Task InvokeAsync(Action callback, DispatcherPriority priority, CancellationToken cancellationToken = default) =>
        Execute(() => Dispatcher.InvokeAsync(callback, priority, cancellationToken));

    public Task<TResult?> InvokeAsync<TResult>(Func<TResult> callback, CancellationToken cancellationToken = default) =>
        Execute(() => Dispatcher.InvokeAsync(callback, DispatcherPriority.Normal, cancellationToken));

    public Task<TResult?> InvokeAsync<TResult>(Func<TResult> callback, DispatcherPriority priority, CancellationToken cancellationToken = default) =>
        Execute(() => Dispatcher.InvokeAsync(callback, priority, cancellationToken));

    private void Execute(Action action)
    {
        // During shutdown the action is dropped silently, with nothing logged.
        if (Dispatcher.HasShutdownFinished || Dispatcher.HasShutdownStarted)
        {
            return;
        }

        try
        {
            action();
        }
        catch (Exception e)
        {
            Log.Error(e);
        }
    }
    
    /// <summary>
    /// Returns default both during shutdown and when the callback throws, so callers cannot tell
    /// those cases apart from a real default result.
    /// </summary>
    private T? Execute<T>(Func<T> action)
    {
        if (Dispatcher.HasShutdownFinished || Dispatcher.HasShutdownStarted)
        {
            return default;
        }

        try
        {
            return action();
        }
        catch (Exception e)
        {
            Log.Error(e);
            return default;
        }
    }
    
    private Task Execute(Func<DispatcherOperation> action)
    {
        if (Dispatcher.HasShutdownFinished || Dispatcher.HasShutdownStarted)
        {
            return Task.CompletedTask;
        }

        try
        {
            // Only exceptions thrown while queuing are caught here; exceptions from the callback
            // or a cancellation end up in the returned Task.
            return action().Task;
        }
        catch (Exception e)
        {
            Log.Error(e);
            return Task.CompletedTask;
        }
    }

    private async Task<T?> Execute<T>(Func<DispatcherOperation<T>> action)
    {
        if (Dispatcher.HasShutdownFinished || Dispatcher.HasShutdownStarted)
        {
            return default;
        }

        try
        {
            // Because this awaits, callback exceptions and cancellation are also caught and
            // logged, so the task yields default instead of faulting or being canceled.
            return await action().Task;
        }
        catch (Exception e)
        {
            Log.Error(e);
            return default;
        }
    }
}
