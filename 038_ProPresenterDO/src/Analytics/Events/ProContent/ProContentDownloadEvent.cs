/*
 * Analytic event for a content download; Serialize builds a message whose only payload set here is
 * an empty Download marker.
 */
using Google.Protobuf;
using Pro.DO.Analytics;

namespace ProPresenter.DO.Analytics.Events.ProContent;

public record ProContentDownloadEvent : IAnalyticEvent
{
    public IMessage Serialize() => Pro.DO.Analytics.ProtoEventExtensions.Build(args =>
    {
        args.ProcontentDownload = new Pro.SerializationInterop.RVProtoData.Analytics.ProContent.Types.Download();
    });
}
