/*
 * Publishes an API "message received" analytic event with no fields: Publish creates the record,
 * and Serialize wraps an empty proto message in the analytics envelope.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using MessageReceived_ = Pro.SerializationInterop.RVProtoData.Analytics.API.Types.MessageReceived;

namespace ProPresenter.DO.Analytics;

public record MessageReceived : IAnalyticEvent
{
    public static void Publish()
    {
        EventPublisher.Publish(new MessageReceived());
    }

    public IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e => e.ApiMessageReceived = new MessageReceived_());
    }
}
