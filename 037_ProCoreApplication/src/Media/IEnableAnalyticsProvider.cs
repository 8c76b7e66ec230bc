/*
 * A settable analytics switch, plus a stream that emits its new values.
 */
namespace Pro.CoreApplication.Media
{
    public interface IEnableAnalyticsProvider
    {
        bool EnableAnalytics { get; set; }
        IObservable<bool> WhenEnableAnalyticsChanged { get; }
    }
}
