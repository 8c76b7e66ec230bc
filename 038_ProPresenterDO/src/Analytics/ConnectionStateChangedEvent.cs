/*
 * Publishes a connection change as an analytics event, and Serialize maps IsConnected onto the
 * state of a ConnectionChanged message.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics.MediaManagement;

namespace ProPresenter.DO.Analytics;

public record ConnectionStateChangedEvent(bool IsConnected) : IAnalyticEvent
{
    public static void Publish(bool isConnected)
    {
        EventPublisher.Publish(new ConnectionStateChangedEvent(isConnected));
    }

    public IMessage Serialize()
    {
        // True becomes Connected and false becomes Disconnected, so no other state is ever
        // produced here.
        return ProtoEventExtensions.Build(e =>
        {
            e.MediaManagementConnectionChanged = new ConnectionChanged
            {
               State = IsConnected ? ConnectionChanged.Types.State.Connected : ConnectionChanged.Types.State.Disconnected
            };
        });
    }
}
