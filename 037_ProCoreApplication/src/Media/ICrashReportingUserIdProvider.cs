/*
 * Exposes a read-only user id string used for crash reporting.
 */
namespace Pro.CoreApplication.Media
{
    public interface ICrashReportingUserIdProvider
    {
        string CrashReportingUserId { get; }
    }
}
