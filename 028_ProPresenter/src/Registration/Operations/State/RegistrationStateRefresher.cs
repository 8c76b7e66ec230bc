/*
 * Throttles registration refreshes so that at most one is enqueued per five-second window,
 * measured from the last refresh that was allowed. Refresh calls the supplied enqueue delegate
 * only when CheckForRefresh grants it; otherwise it returns an operation that is already complete.
 */
using Pro.Common.Background;
using Pro.Common.Time;
using System;
using ProPresenter.DO.Registration.Operations;
using System.Threading;

namespace ProPresenter.Registration.Operations.State;

public class RegistrationStateRefresher
{
    private static TimeSpan MinimumTimeBetweenRefresh = TimeSpan.FromSeconds(5);

    public RegistrationStateRefresher(ICurrentTime currentTime)
    {
        _currentTimeProvider = currentTime;
    }

    private readonly ICurrentTime _currentTimeProvider;
    private DateTime _lastRefreshRequest = DateTime.MinValue;
    private readonly Lock _lock = new();

    public IAwaitableOperation Refresh(Func<IAwaitableOperation> enqueueRefreshOperation) =>
        CheckForRefresh()
            ? enqueueRefreshOperation()
            : new CompletedAwaitableOperation();

    public bool CheckForRefresh()
    {
        var currentTime = _currentTimeProvider.Now;
        using (_lock.EnterScope())
        {
            // The comparison is strictly greater. After a refresh at 10:00:00, calls at 10:00:03
            // and 10:00:05 are refused and a call at 10:00:05.1 passes. The first call always
            // passes because the field starts at DateTime.MinValue, and refused calls do not move
            // the window.
            if (currentTime - _lastRefreshRequest > MinimumTimeBetweenRefresh)
            {
                _lastRefreshRequest = currentTime;
                return true;
            }
            return false;
        }
    }

    private sealed class CompletedAwaitableOperation : IAwaitableOperation
    {
        public System.Runtime.CompilerServices.TaskAwaiter GetAwaiter() => System.Threading.Tasks.Task.CompletedTask.GetAwaiter();
    }
}
