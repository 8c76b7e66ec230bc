using Google.Protobuf;
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

/// <summary>
/// Clear group group icon was changed by user
/// </summary>
/// <param name="Type">User changed the icon</param>
/// <param name="IsTinted">User changed the tint</param>
public record ClearGroupGroupChangeIconEvent(ChangeIconType Type, bool IsTinted) : IAnalyticEvent
{
    /// <summary>
    /// Builds the record and hands it straight to EventPublisher.
    /// </summary>
    public static void Publish(ChangeIconType type, bool isTinted)
        => EventPublisher.Publish(new ClearGroupGroupChangeIconEvent(type, isTinted));

    public IMessage Serialize()
        => ProtoEventExtensions.Build(e =>
        {
            // Sets only this event's field; Type goes through ToProto, IsTinted is copied as is.
            e.UiClearGroupsChangeIcon = new ClearGroupsChangeIcon()
            {
                IconType = this.Type.ToProto(),
                IsTinted = this.IsTinted
            };
        });
}
