/*
 * Publishes report-screen events through EventPublisher for reset, shown and template editing.
 * Template editing reuses MainViewCopyrightEditorEvent and passes the caller's source through
 * unchanged.
 */
using Pro.DO.Analytics;

namespace ProPresenter.DO.Analytics.Events.Settings.RALVAVIAReport;

public class RALVAVIAReportAnalyticsEvents : ICCLIReportAnalyticsEvents
{
    public void Reset()
    {
        EventPublisher.Publish(new RALVAVIAReportResetEvent());
    }

    public void Shown()
    {
        EventPublisher.Publish(new RALVAVIAReportShownEvent());
    }

    public void EditTemplate(MainViewSource source)
    {
        EventPublisher.Publish(new MainViewCopyrightEditorEvent(source));
    }
}
