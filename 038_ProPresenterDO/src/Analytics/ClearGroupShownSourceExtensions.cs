/*
 * Translates where a clear group was shown from into the protobuf source enum nested under
 * ClearGroups.
 */
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;
using ProtoClearGroupShownSource = Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.ClearGroups.Types.Source;

namespace ProPresenter.DO.Analytics;

public static class ClearGroupShownSourceExtensions
{
    public static ProtoClearGroupShownSource ToProto(this ClearGroupShownSource clearGroupSource)
    {
        // Application, preview and action menu values map one to one; any value not listed,
        // including undefined casts, becomes Unspecified rather than throwing.
        return clearGroupSource switch
        {
            ClearGroupShownSource.ApplicationMenu => ProtoClearGroupShownSource.ApplicationMenu,
            ClearGroupShownSource.PreviewMenu => ProtoClearGroupShownSource.PreviewMenu,
            ClearGroupShownSource.ActionMenu => ProtoClearGroupShownSource.ActionMenu,
            _ => ProtoClearGroupShownSource.Unspecified
        };
    }
}
