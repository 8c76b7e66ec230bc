namespace ProPresenter.Controller.Automation;

/// <summary>
/// Dispatches asynchronous dialog creation without turning a successful open into an error
/// when the user subsequently cancels the dialog. Callers decide where dialog failures are
/// reported; this class only preserves operation cancellation semantics.
/// </summary>
public static class AutomationDialogInvocation
{
    /// <summary>
    /// Completes when the supplied window reports that it opened. A failure before opening is
    /// exposed to callers; a later failure other than cancellation is reported.
    /// </summary>
    public static Task OpenAsync(Func<Action, Task> show, Action<Exception> reportFailure)
    {
        var opened = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        async Task OpenAsync()
        {
            try
            {
                // If show finishes without calling the callback, the next line faults the task.
                // Once opened, TrySetException is a no-op.
                await show(() => opened.TrySetResult());
                opened.TrySetException(new AutomationException("unavailable", "The requested window did not open.", null));
            }
            catch (Exception exception)
            {
                // A failure after opening cannot reach the caller through the task, so it is
                // reported unless it is a cancellation.
                if (!opened.TrySetException(exception) && exception is not OperationCanceledException)
                    reportFailure(exception);
            }
        }
        _ = OpenAsync();
        return opened.Task;
    }
}
