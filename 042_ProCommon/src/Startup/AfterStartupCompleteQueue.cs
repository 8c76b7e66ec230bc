/*
 * Callers bracket each extra startup step with AddStartup and CompleteStartup. Enqueue holds
 * actions while any step is pending and runs them immediately once none is. Actions always run
 * outside the lock, so an action may itself enqueue or add steps.
 */
namespace Pro.Common.Startup;

/// <summary>
/// Starts with one pending step, the application's own start. Queued work runs in order on the
/// thread that completes the last step.
/// </summary>
public class AfterStartupCompleteQueue : IAfterStartupCompleteQueue
{
    private readonly Queue<Action> _queue = new();
    private readonly object _lock = new();
    private int _pendingStartups = 1;
    private bool _canceled;

    public void Enqueue(Action action)
    {
        lock (_lock)
        {
            if (_canceled)
            {
                return;
            }

            if (_pendingStartups > 0)
            {
                _queue.Enqueue(action);
                return;
            }
        }

        action();
    }

    public void AddStartup()
    {
        lock (_lock)
        {
            _pendingStartups++;
        }
    }

    public void CompleteStartup()
    {
        Action[] ready;
        lock (_lock)
        {
            // A CompleteStartup call at zero is ignored. After Cancel the count still drops, but
            // nothing runs.
            if (_pendingStartups == 0 || --_pendingStartups > 0 || _canceled)
            {
                return;
            }

            // The queue is snapshotted and cleared under the lock. Actions enqueued while these
            // run find the count at zero and execute directly.
            ready = _queue.ToArray();
            _queue.Clear();
        }

        foreach (Action action in ready)
        {
            action();
        }
    }

    public void Cancel()
    {
        lock (_lock)
        {
            _canceled = true;
            _queue.Clear();
        }
    }
}
