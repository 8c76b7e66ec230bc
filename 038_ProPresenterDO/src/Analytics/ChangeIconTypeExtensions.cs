/*
 * Maps the app's change-icon type onto the protobuf icon type used by clear-group analytics
 * events.
 */
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

public static class ChangeIconTypeExtensions
{
    public static ClearGroupsChangeIcon.Types.IconType ToProto(this ChangeIconType type)
    {
        // Default and Custom map by name; any other value, including an undefined cast integer,
        // falls back to Unspecified instead of throwing.
        return type switch
        {
            ChangeIconType.Default => ClearGroupsChangeIcon.Types.IconType.Default,
            ChangeIconType.Custom => ClearGroupsChangeIcon.Types.IconType.Custom,
            _ => ClearGroupsChangeIcon.Types.IconType.Unspecified
        };
    }
}
