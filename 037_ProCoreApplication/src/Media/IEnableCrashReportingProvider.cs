/*
 * A settable crash-reporting switch, plus a stream that emits its new values.
 */
namespace Pro.CoreApplication.Media
{
    public interface IEnableCrashReportingProvider
    {
        bool EnableCrashReporting { get; set; }
        IObservable<bool> WhenEnableCrashReportingChanged { get; }
    }
}
