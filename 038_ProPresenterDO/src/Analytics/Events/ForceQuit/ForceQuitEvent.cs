/*
 * Wraps a force-quit reason as an analytics event.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using ForceQuitProto = Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.ForceQuit;

namespace ProPresenter.DO.Analytics.Events.ForceQuit;

public record ForceQuitEvent(ForceQuitReason Reason) : IAnalyticEvent
{
    public IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e =>
        {
            // The local reason is translated to the protobuf enum here.
            e.ForceQuit = new ForceQuitProto { Reason = Reason.ToProto() };
        });
    }
}
