using System.Reactive.Concurrency;
using System.Runtime.ExceptionServices;

namespace Pro.Common.Dispatcher;

public static class UiSchedulerExtensions
{
    /// <summary>
    /// Rethrows the exception on the UI thread, with its original stack, so it reaches the
    /// application's unhandled-exception handling there.
    /// </summary>
    public static void Crash(this IUiScheduler uiScheduler, Exception exception)
    {
        var captured = ExceptionDispatchInfo.Capture(exception);
        uiScheduler.Scheduler.Schedule(captured.Throw);
    }
}
