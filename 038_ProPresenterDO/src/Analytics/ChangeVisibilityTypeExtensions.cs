/*
 * Converts a visibility change choice into the protobuf visibility value sent with clear-group
 * analytics.
 */
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

public static class ChangeVisibilityTypeExtensions
{
    public static ClearGroupsChangeVisibility.Types.Visibility ToProto(this ChangeVisibilityType type)
    {
        // Shown becomes Show and Hidden becomes Hide despite the differing names; any other value,
        // such as an out-of-range cast, yields Unspecified.
        return type switch
        {
            ChangeVisibilityType.Shown => ClearGroupsChangeVisibility.Types.Visibility.Show,
            ChangeVisibilityType.Hidden => ClearGroupsChangeVisibility.Types.Visibility.Hide,
            _ => ClearGroupsChangeVisibility.Types.Visibility.Unspecified
        };
    }
}
