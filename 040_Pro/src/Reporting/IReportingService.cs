namespace Pro.Reporting;

public interface IReportingService
{
    /// <summary>
    /// The user's choice; reports are delivered only when the build allows crash reporting too.
    /// </summary>
    bool EnableCrashReporting { get; set; }

    IRegistrationInformationProvider RegistrationInfoProvider { get; set; }

    void LeaveBreadcrumb(string message, BreadcrumbType type, IDictionary<string, string> metadata);
}
