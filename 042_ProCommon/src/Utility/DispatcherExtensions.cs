namespace Pro.Common.Utility;

public static class DispatcherExtensions
{
    /// <summary>Runs <paramref name="action"/> at once on the dispatcher's own thread, else queues it there at <paramref name="priority"/>.</summary>
    public static void InvokeAsyncIfRequired(this System.Windows.Threading.Dispatcher dispatcher, Action action, System.Windows.Threading.DispatcherPriority priority = System.Windows.Threading.DispatcherPriority.Normal)
    {
        if (dispatcher.CheckAccess())
            action();
        else
            dispatcher.InvokeAsync(action, priority);
    }
}
