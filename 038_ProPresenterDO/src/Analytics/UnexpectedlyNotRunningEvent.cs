/*
 * Analytics event with no data of its own: Publish sends a new instance to EventPublisher, and
 * Serialize sets the built event's media-management not-running field to an empty message.
 */
using Pro.DO.Analytics;
using Google.Protobuf;
using Pro.SerializationInterop.RVProtoData.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics.MediaManagement;

namespace ProPresenter.DO.Analytics;

public record UnexpectedlyNotRunningEvent : IAnalyticEvent
{
    public static void Publish()
    {
        EventPublisher.Publish(new UnexpectedlyNotRunningEvent());
    }

    public IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e =>
        {
            e.MediaManagementUnexpectedlyNotRunning = new UnexpectedlyNotRunning();
        });
    }
}
