/*
 * Publishes a message failure as an analytics event, and Serialize copies the Error text unchanged
 * into the MessageFailure field of the built protobuf message.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics.MediaManagement;

namespace ProPresenter.DO.Analytics;

public record MessageFailureEvent(string Error) : IAnalyticEvent
{
    public static void Publish(string error)
    {
        EventPublisher.Publish(new MessageFailureEvent(error));
    }

    public IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e =>
        {
            e.MediaManagementMessageFailure = new MessageFailure
            {
                Error = Error
            };
        });
    }
}
