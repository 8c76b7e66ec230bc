using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

public static class ClearGroupShownSourceExtensions
{
    /// <summary>
    /// Maps the three menus a clear group can be shown from; any other value becomes Unspecified,
    /// so adding a source needs a case here.
    /// </summary>
    public static ClearGroups.Types.Source ToProto(this ClearGroupShownSource clearGroupSource)
    {
        return clearGroupSource switch
        {
            ClearGroupShownSource.ApplicationMenu => ClearGroups.Types.Source.ApplicationMenu,
            ClearGroupShownSource.PreviewMenu => ClearGroups.Types.Source.PreviewMenu,
            ClearGroupShownSource.ActionMenu => ClearGroups.Types.Source.ActionMenu,
            _ => ClearGroups.Types.Source.Unspecified
        };
    }
}
