/*
 * Report-reset analytic event; Serialize sets an empty RalvaviaReportReset marker, so the event
 * carries no data beyond its kind.
 */
using Google.Protobuf;
using Pro.DO.Analytics;

namespace ProPresenter.DO.Analytics.Events.Settings.RALVAVIAReport;

public record RALVAVIAReportResetEvent : IAnalyticEvent
{
    public IMessage Serialize() => Pro.DO.Analytics.ProtoEventExtensions.Build(args =>
    {
        args.UiRalvaviaReportReset = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.RalvaviaReportReset();
    });
}
