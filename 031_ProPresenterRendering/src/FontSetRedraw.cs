using System.Windows.Threading;
using ProPresenter.DO.Slide;

namespace ProPresenter.Rendering;

public static class FontSetRedraw
{
    /// <summary>
    /// Clears the renderer's text caches, then queues an invalidation of all slide visuals
    /// on the given dispatcher, so the repaints rebuild from the cleared caches.
    /// </summary>
    public static void Apply(Dispatcher dispatcher)
    {
        BezierPathRenderer.ClearTextCaches();
        // BeginInvoke only queues the invalidation for the dispatcher thread. The caches are
        // therefore already cleared when it runs, so the two calls must keep this order.
        dispatcher.BeginInvoke(SlideBase.InvalidateAllVisuals);
    }
}
