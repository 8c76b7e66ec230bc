/*
 * Carries a cue's trigger delay as an analytics event, published through EventPublisher and
 * serialized into the Event's CueTriggered message.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents;

public record CueTriggeredEvent(
    double delay)
    : IAnalyticEvent
{
    public static void Publish(double delay)
    {
        EventPublisher.Publish(new CueTriggeredEvent(delay));
    }

    public Google.Protobuf.IMessage Serialize()
    {
        return ProtoEventExtensions.Build((Pro.SerializationInterop.RVProtoData.Analytics.Event e) => {
            // The lowercase positional property delay maps to the proto field TriggerDelay.
            e.CueTriggered = new CueTriggered {
                TriggerDelay = delay}; });
    }
}
