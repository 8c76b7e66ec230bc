/*
 * Defines an unlink analytics event with no data: Publish hands a new instance to the publisher,
 * and Serialize builds an event whose payload is an empty placeholder-unlink message.
 */
using System.Collections.Immutable;
using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;
public record PlaceholderUnlinkEvent : IAnalyticEvent
{
    public static void Publish()
        => EventPublisher.Publish(new PlaceholderUnlinkEvent());

    public IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e =>
        {
            e.UiPlaceholderUnlink = new PlaceholderUnlink();
        });
    }
}
