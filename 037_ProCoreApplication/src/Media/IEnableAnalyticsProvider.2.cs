/*
 * Exposes a settable analytics flag and an observable that reports its changes.
 */
namespace Pro.CoreApplication.Media;

public interface IEnableAnalyticsProvider
{
    bool EnableAnalytics { get; set; }

    IObservable<bool> WhenEnableAnalyticsChanged { get; }
}
