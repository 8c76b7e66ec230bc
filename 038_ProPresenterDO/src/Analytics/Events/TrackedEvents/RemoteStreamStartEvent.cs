using Pro.DO.Analytics;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents;


/// <summary>
/// One record per stream start attempt; the result is translated to the proto enum only when
/// serialized.
/// </summary>
public record RemoteStreamStartEvent(StartStreamResult Result) : IAnalyticEvent
{
    /// <summary>
    /// When an emplementation has already bundled the data for something incomeing
    /// </summary>
    public static void Publish(StartStreamResult result)
    {
        EventPublisher.Publish(new RemoteStreamStartEvent(result));
    }
    
    /// <summary>
    /// Tranlator for converting the enum like this for this event type to its proto enum counter parts.
    /// </summary>
    private static Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.RemoteStreamStart.Types.StartResult TranslateEnumToProtoEnum(StartStreamResult result)
    {
        // Any StartStreamResult value outside these three arms falls back to Success rather than
        // throwing, so a new member is silently reported as a success until an arm is added.
        return result switch
        {
            StartStreamResult.Success => Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.RemoteStreamStart.Types.StartResult.Success,
            StartStreamResult.Failure => Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.RemoteStreamStart.Types.StartResult.Failure,
            StartStreamResult.UserCanceled => Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.RemoteStreamStart.Types.StartResult.UserCanceled,
            _ => Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.RemoteStreamStart.Types.StartResult.Success
        };
    }
    
    /// <summary>
    /// Serialize this into a proto format so it can be sent.
    /// </summary>
    public Google.Protobuf.IMessage Serialize()
    {
        // Only the RemoteStreamStart payload is set; the surrounding message comes from Build.
        return ProtoEventExtensions.Build(e =>
        {
            e.RemoteStreamStart = new()
            {
                Result = TranslateEnumToProtoEnum(Result),
            };
        });
    }
}
