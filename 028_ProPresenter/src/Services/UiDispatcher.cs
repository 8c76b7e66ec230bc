/*
 * Wraps a WPF Dispatcher so callers can run work on the UI thread either synchronously or
 * asynchronously, and exposes a Reactive scheduler bound to the same dispatcher. Every Invoke and
 * InvokeAsync overload goes through one of four Execute helpers. These skip the work once the
 * dispatcher has begun or finished shutting down, and they log and swallow exceptions thrown while
 * dispatching. Skipped or failed calls return default or a completed task instead of throwing.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Concurrency;
using System.Windows.Threading;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;

namespace ProPresenter.Services;

/// <summary>
/// Simple service for executing certain actions on the UI thread.
/// </summary>
public class UiDispatcher : IUiDispatcher, IUiScheduler
{
    public Dispatcher Dispatcher { get; }

    public IScheduler Scheduler { get; }

    public UiDispatcher([NotNull] Dispatcher dispatcher)
    {
        Dispatcher = dispatcher;
        // Built from the same dispatcher, so Rx work scheduled here runs on the same UI thread as
        // the Invoke calls.
        Scheduler = new DispatcherScheduler(dispatcher);
    }

    /// <summary>
    /// Unlike the other members, this calls the dispatcher directly, without the shutdown check.
    /// </summary>
    public bool CheckAccess()
    {
        return Dispatcher.CheckAccess();
    }

    public void Invoke([NotNull] Action action)
    {
        Execute(() => Dispatcher.Invoke(action));
    }

    public void Invoke([NotNull] Action action, DispatcherPriority priority)
    {
        Execute(() => Dispatcher.Invoke(action, priority));
    }

    public T Invoke<T>([NotNull] Func<T> callback)
    {
        return Execute(() => Dispatcher.Invoke(callback));
    }

    public T Invoke<T>([NotNull] Func<T> callback, DispatcherPriority priority)
    {
        return Execute(() => Dispatcher.Invoke(callback, priority));
    }

    public Task InvokeAsync([NotNull] Action callback, CancellationToken cancellationToken = default)
    {
        // Overloads that take no priority dispatch at Normal.
        return Execute(() => Dispatcher.InvokeAsync(callback, DispatcherPriority.Normal, cancellationToken));
    }

    public Task InvokeAsync([NotNull] Action callback, DispatcherPriority priority,
                            CancellationToken cancellationToken = default)
    {
        return Execute(() => Dispatcher.InvokeAsync(callback, priority, cancellationToken));
    }

    public Task<TResult> InvokeAsync<TResult>([NotNull] Func<TResult> callback,
                                              CancellationToken cancellationToken = default)
    {
        return Execute(() => Dispatcher.InvokeAsync(callback, DispatcherPriority.Normal, cancellationToken));
    }

    public Task<TResult> InvokeAsync<TResult>([NotNull] Func<TResult> callback, DispatcherPriority priority,
                                              CancellationToken cancellationToken = default)
    {
        return Execute(() => Dispatcher.InvokeAsync(callback, priority, cancellationToken));
    }

    private void Execute(Action action)
    {
        if (Dispatcher.HasShutdownFinished || Dispatcher.HasShutdownStarted)
        {
            return;
        }

        try
        {
            action.Invoke();
        }
        catch (Exception e)
        {
            Log.Error(e);
        }
    }

    private T Execute<T>(Func<T> action)
    {
        if (Dispatcher.HasShutdownFinished || Dispatcher.HasShutdownStarted)
        {
            return default;
        }

        try
        {
            return action.Invoke();
        }
        catch (Exception e)
        {
            Log.Error(e);
            return default;
        }
    }

    /// <summary>
    /// The operation's task is returned without being awaited, so only exceptions thrown while
    /// queueing are logged here. Anything the task reports later reaches the caller.
    /// </summary>
    private Task Execute(Func<DispatcherOperation> action)
    {
        if (Dispatcher.HasShutdownFinished || Dispatcher.HasShutdownStarted)
        {
            return Task.CompletedTask;
        }

        try
        {
            return action.Invoke().Task;
        }
        catch (Exception e)
        {
            Log.Error(e);
            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// Because the operation's task is awaited inside the try, a faulted task is also logged and
    /// turned into default, unlike in the non-generic overload.
    /// </summary>
    private async Task<T> Execute<T>(Func<DispatcherOperation<T>> action)
    {
        if (Dispatcher.HasShutdownFinished || Dispatcher.HasShutdownStarted)
        {
            return default;
        }

        try
        {
            return await action.Invoke().Task;
        }
        catch (Exception e)
        {
            Log.Error(e);
            return default;
        }
    }
}
