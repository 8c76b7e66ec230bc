using Google.Protobuf;
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

/// <summary>
/// Clear group group visibility was changed by user
/// </summary>
/// <param name="Type">User changed the visibility</param>
public record ClearGroupGroupChangeVisibilityEvent(ChangeVisibilityType Type) : IAnalyticEvent
{
    /// <summary>
    /// Builds the record and hands it straight to EventPublisher.
    /// </summary>
    public static void Publish(ChangeVisibilityType type)
        => EventPublisher.Publish(new ClearGroupGroupChangeVisibilityEvent(type));

    public IMessage Serialize()
        => ProtoEventExtensions.Build(e =>
        {
            // Visibility takes the protocol form of Type via ToProto; no other field is set.
            e.UiClearGroupsChangeVisibility = new ClearGroupsChangeVisibility()
            {
                Visibility = this.Type.ToProto()
            };
        });
}
