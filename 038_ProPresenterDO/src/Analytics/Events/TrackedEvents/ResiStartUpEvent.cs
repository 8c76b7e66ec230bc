using Pro.DO.Analytics;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents;


/// <summary>
/// Has no fields: the event's presence alone marks a start-up.
/// </summary>
public record ResiStartUpEvent : IAnalyticEvent
{
    /// <summary>
    /// When an emplementation has already bundled the data for something incomeing
    /// </summary>
    public static void Publish()
    {
        EventPublisher.Publish(new ResiStartUpEvent());
    }
    
    /// <summary>
    /// Serialize this into a proto format so it can be sent.
    /// </summary>
    public Google.Protobuf.IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e =>
        {
            // The empty initializer still assigns the ResiStartUp payload, which is what marks
            // this event type in the message.
            e.ResiStartUp = new()
            {
            };
        });
    }
}
