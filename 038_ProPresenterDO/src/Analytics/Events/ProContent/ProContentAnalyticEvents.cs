/*
 * Turns content download and media bin actions into analytic events and hands them to
 * EventPublisher. Each event record serializes to a message carrying a single empty payload, and
 * the presence of that payload alone marks which action happened.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.ProContent.Types;
namespace ProPresenter.DO.Analytics.Events.ProContent;

public class ProContentAnalyticEventsPublisher : IProContentAnalyticEventsPublisher
{
    public void Download(bool isRetry)
    {
        // A retry is published as its own event type rather than as a flag, so first attempts and
        // retries arrive as separate payload fields.
        if (isRetry)
        {
            EventPublisher.Publish(new ProContentDownloadRetryEvent());
        }
        else
        {
            EventPublisher.Publish(new ProContentDownloadEvent());
        }
    }

    public void ViewMediaBin()
    {
        EventPublisher.Publish(new ProContentViewMediaBinEvent());
    }
}
public record ProContentDownloadEvent : IAnalyticEvent
{
    public IMessage Serialize() => ProtoEventExtensions.Build(e =>
    {
        e.ProcontentDownload = new Download();
    });
}
public record ProContentDownloadRetryEvent : IAnalyticEvent
{
    public IMessage Serialize() => ProtoEventExtensions.Build(e =>
    {
        e.ProcontentDownloadRetry = new DownloadRetry();
    });
}
public record ProContentViewMediaBinEvent : IAnalyticEvent
{
    public IMessage Serialize() => ProtoEventExtensions.Build(e =>
    {
        e.ProcontentMediabinView = new MediaBinView();
    });
}
