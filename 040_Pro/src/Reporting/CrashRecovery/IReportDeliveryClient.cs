namespace Pro.Reporting.CrashRecovery;

/// <summary>
/// Takes the session's breadcrumbs and handled errors and delivers them when the settings allow it.
/// </summary>
public interface IReportDeliveryClient
{
    void Publish(ReportMessage message);

    /// <summary>
    /// Sent on start, when the user's choice changes and when a graphics adapter is added.
    /// </summary>
    void Notify(ReportDeliverySettings settings);

    /// <summary>
    /// Writes the kept messages into the crash report's folder, so the report carries them.
    /// </summary>
    void StageMessages();

    /// <summary>
    /// Completes once a crash report is ready for the user's feedback.
    /// </summary>
    Task WaitForFeedbackAsync(CancellationToken cancellationToken);
}
