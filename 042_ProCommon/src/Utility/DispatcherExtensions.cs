namespace Pro.Common.Utility;

public static class DispatcherExtensions
{
    /// <summary>Runs <paramref name="action"/> at once on the dispatcher's own thread, else queues it there.</summary>
    public static void InvokeAsyncIfRequired(this System.Windows.Threading.Dispatcher dispatcher, Action action)
    {
        if (dispatcher.CheckAccess())
            action();
        else
            dispatcher.InvokeAsync(action);
    }
}
