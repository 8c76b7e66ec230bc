using Pro.DO.Analytics;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents;


/// <summary>
/// Carries only whether the stop succeeded; no failure reason is recorded.
/// </summary>
public record RemoteStreamStopEvent(bool Success) : IAnalyticEvent
{
    /// <summary>
    /// When an emplementation has already bundled the data for something incomeing
    /// </summary>
    public static void Publish(bool result)
    {
        EventPublisher.Publish(new RemoteStreamStopEvent(result));
    }
    
    /// <summary>
    /// Serialize this into a proto format so it can be sent.
    /// </summary>
    public Google.Protobuf.IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e =>
        {
            // The bool maps straight onto the proto Success field with no translation.
            e.RemoteStreamStop = new()
            {
                Success = Success,
            };
        });
    }
}
