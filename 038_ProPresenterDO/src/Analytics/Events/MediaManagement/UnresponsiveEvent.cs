/*
 * Signals that media management stopped responding, through an analytics event that carries no
 * data.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics.MediaManagement;

namespace ProPresenter.DO.Analytics.Events.MediaManagement;

public class UnresponsiveEvent : IAnalyticEvent
{
    public static void Publish()
    {
        EventPublisher.Publish(new UnresponsiveEvent());
    }
    
    public IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e =>
        {
            // The NotResponding message is empty; setting this field is the whole signal.
            e.MediaManagementNotResponding = new NotResponding();
        });
    }
}
