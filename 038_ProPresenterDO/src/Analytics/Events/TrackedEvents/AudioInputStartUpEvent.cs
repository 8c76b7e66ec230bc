/*
 * Records an audio-input start-up snapshot of five unsigned counts as an analytics event. The
 * static Publish builds the record and hands it to EventPublisher. Serialize later copies the
 * counts into an AudioInputStartUp message set on the protobuf Event.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents;

public record AudioInputStartUpEvent(
    uint TotalInputCount,
    uint OnInputCount,
    uint OffInputCount,
    uint AutoOnInputCount,
    uint AutoOffInputCount)
    : IAnalyticEvent
{
    public static void Publish(
        uint totalInputCount,
        uint onInputCount,
        uint offInputCount,
        uint autoOnInputCount,
        uint autoOffInputCount)
    {
        EventPublisher.Publish(new AudioInputStartUpEvent(
            totalInputCount,
            onInputCount,
            offInputCount,
            autoOnInputCount,
            autoOffInputCount));
    }

    public Google.Protobuf.IMessage Serialize()
    {
        // Build is given a callback that fills the Event, and only its AudioInputStartUp field is
        // set here.
        return ProtoEventExtensions.Build((Pro.SerializationInterop.RVProtoData.Analytics.Event e) => {
            e.AudioInputStartUp = new AudioInputStartUp {
                TotalInputCount = TotalInputCount,
                OnInputCount = OnInputCount,
                OffInputCount = OffInputCount,
                AutoOnInputCount = AutoOnInputCount,
                AutoOffInputCount = AutoOffInputCount}; });
    }
}
