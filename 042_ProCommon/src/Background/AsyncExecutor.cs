using Pro.Common.Logging;

namespace Pro.Common.Background;

public class AsyncExecutor : IAsyncExecutor
{
    public async Task ExecuteAsync(Func<Task> action)
    {
        try
        {
            await action();
        }
        catch (Exception e)
        {
            Log.Error(e);
        }
    }
}
