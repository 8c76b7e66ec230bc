/*
 * Reports the end of bootstrapping as an analytics event: Publish hands the record to
 * EventPublisher, and Serialize turns the Error text into a success or failure message.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics.MediaManagement;

namespace ProPresenter.DO.Analytics;

public record BootstrappingCompleteEvent(string Error) : IAnalyticEvent
{
    public static void Publish(string error)
    {
        EventPublisher.Publish(new BootstrappingCompleteEvent(error));
    }

    public IMessage Serialize()
    {
        var messageObject = new BootstrappingComplete();
        // A null or empty Error counts as success; any other text is carried as the failure's
        // error.
        if (string.IsNullOrEmpty(Error))
        {
            messageObject.Success = new BootstrappingComplete.Types.Success() { };
        }
        else
        {
            messageObject.Failure = new BootstrappingComplete.Types.Failure() { Error = Error };
        }

        return ProtoEventExtensions.Build(e =>
        {
            e.MediaManagementBootstrappingComplete = messageObject;
        });
    }
}
