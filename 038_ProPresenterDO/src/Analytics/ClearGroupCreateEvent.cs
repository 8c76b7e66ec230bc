/*
 * Analytics event for creating a clear group; it carries no data and serializes to an empty
 * ClearGroupsCreate payload.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

public record ClearGroupCreateEvent : IAnalyticEvent
{
    /// <summary>
    /// Builds a fresh event and hands it to EventPublisher.Publish.
    /// </summary>
    public static void Publish() => EventPublisher.Publish(new ClearGroupCreateEvent());

    public IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e => e.UiClearGroupsCreate = new ClearGroupsCreate());
    }
}
