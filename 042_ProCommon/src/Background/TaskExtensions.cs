using Pro.Common.Logging;

namespace Pro.Common.Background;

public static class TaskExtensions
{
    /// <summary>
    /// Lets a task run on unobserved: its failure goes to <paramref name="onError"/>, or to the
    /// log when none is given, and the returned task never faults.
    /// </summary>
    public static async Task ExecuteAsync(this Task task, Action<Exception>? onError = null)
    {
        try
        {
            await task.ConfigureAwait(false);
        }
        catch (Exception e)
        {
            if (onError is null)
            {
                Log.Error(e);
            }
            else
            {
                onError(e);
            }
        }
    }
}
