/*
 * Publishes analytics for the report being reset, shown, or having its template edited. The reset
 * and shown records each serialize to one empty payload, while template edits reuse
 * MainViewCopyrightEditorEvent with the caller's source.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;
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

public record RALVAVIAReportResetEvent : IAnalyticEvent
{
    public IMessage Serialize() => ProtoEventExtensions.Build(e =>
    {
        e.UiRalvaviaReportReset = new RalvaviaReportReset();
    });
}

public record RALVAVIAReportShownEvent : IAnalyticEvent
{
    public IMessage Serialize() => ProtoEventExtensions.Build(e =>
    {
        e.UiRalvaviaReportShown = new RalvaviaReportShown();
    });
}
