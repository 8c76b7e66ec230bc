using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;
using AnalyticsEvent = Pro.SerializationInterop.RVProtoData.Analytics.Event;

namespace ProPresenter.DO.Analytics;

/// <summary>
/// Records the window mode the planning view was shown in. Serialize sets only the
/// VelreRelLive field on the built event.
/// </summary>
public record PCOLiveShownEvent(PCOLiveShownWindowMode WindowMode) : IAnalyticEvent
{
    public static void Publish(PCOLiveShownWindowMode windowMode)
        => EventPublisher.Publish(new PCOLiveShownEvent(windowMode));

    public Google.Protobuf.IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e =>
        {
            e.UiVelreRelLive = new VelreRelLive
            {
                WindowType = WindowMode.ToProto(),
            };
        });
    }
}
