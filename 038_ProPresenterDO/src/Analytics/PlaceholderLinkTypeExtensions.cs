/*
 * Converts a placeholder link's kind, presentation or media, into the analytics proto type, and
 * maps any other value to Unspecified instead of throwing.
 */
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;
public static class PlaceholderLinkTypeExtensions
{
    public static PlaceholderLink.Types.Type ToProto(this PlaceholderLinkType PlaceholderType)
    {
        return PlaceholderType switch
        {
            PlaceholderLinkType.Presentation => PlaceholderLink.Types.Type.Presentation,
            PlaceholderLinkType.Media => PlaceholderLink.Types.Type.Media,
            _ => PlaceholderLink.Types.Type.Unspecified,
        };
    }
}
