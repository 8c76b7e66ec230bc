using System.Collections.Concurrent;

namespace Pro.Common.Async;

/// <summary>
/// Runs an async delegate to completion on the calling thread: continuations posted to this
/// context are pumped there, and Run returns when the task has finished, rethrowing its failure.
/// </summary>
public sealed class PumpingSynchronizationContextExecutor(Func<Task> action) : SynchronizationContext, IDisposable
{
    private readonly BlockingCollection<(SendOrPostCallback Callback, object? State)> _queue = new();

    public override void Post(SendOrPostCallback d, object? state) => _queue.Add((d, state));

    public void Run()
    {
        var previous = Current;
        SetSynchronizationContext(this);
        try
        {
            Task task = action();
            task.ContinueWith(_ => _queue.CompleteAdding(), TaskScheduler.Default);
            foreach (var (callback, state) in _queue.GetConsumingEnumerable())
                callback(state);
            task.GetAwaiter().GetResult();
        }
        finally
        {
            SetSynchronizationContext(previous);
        }
    }

    public void Dispose() => _queue.Dispose();
}
