/*
 * Wraps one bool as an analytics event. Publish creates the record and passes it to
 * EventPublisher, and Serialize copies the flag into the AudioSettingsSdiNdiActive field of an
 * Event.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents;

public record AudioSettingsSdiNdiActiveEvent(
    bool Value)
    : IAnalyticEvent
{
    public static void Publish(bool value)
    {
        EventPublisher.Publish(new AudioSettingsSdiNdiActiveEvent(
            value));
    }

    public Google.Protobuf.IMessage Serialize()
    {
        return ProtoEventExtensions.Build((Pro.SerializationInterop.RVProtoData.Analytics.Event e) => {
            e.AudioSettingsSdiNdiActive = new AudioSettingsSdiNdiActive {
                Value = Value}; });
    }
}
