namespace Pro.Common.Dispatcher;

public static class CrashingTaskExtensions
{
    /// <summary>
    /// Lets the work run on unobserved; a failure is rethrown on the UI thread through
    /// <see cref="UiSchedulerExtensions.Crash"/>, so it is never lost.
    /// </summary>
    public static async Task ExecuteOrCrash(this ValueTask task, IUiScheduler uiScheduler)
    {
        try
        {
            await task.ConfigureAwait(false);
        }
        catch (Exception e)
        {
            uiScheduler.Crash(e);
        }
    }
}
