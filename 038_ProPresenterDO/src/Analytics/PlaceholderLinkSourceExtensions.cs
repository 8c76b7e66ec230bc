/*
 * Converts how a placeholder link was made into the analytics proto's source enum, matching the
 * five named sources by name, so link events can record where the link came from.
 */
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;
public static class PlaceholderLinkSourceExtensions
{
    public static PlaceholderLink.Types.Source ToProto(this PlaceholderLinkSource PlaceholderSource)
    {
        // Any value outside the five listed sources, such as an integer cast to the enum, becomes
        // Unspecified instead of causing the switch to throw.
        return PlaceholderSource switch
        {
            PlaceholderLinkSource.QuickSearch => PlaceholderLink.Types.Source.QuickSearch,
            PlaceholderLinkSource.ImportButton => PlaceholderLink.Types.Source.ImportButton,
            PlaceholderLinkSource.CreateButton => PlaceholderLink.Types.Source.CreateButton,
            PlaceholderLinkSource.DragDrop => PlaceholderLink.Types.Source.DragDrop,
            PlaceholderLinkSource.Automatic => PlaceholderLink.Types.Source.Automatic,
            _ => PlaceholderLink.Types.Source.Unspecified,
        };
    }
}
