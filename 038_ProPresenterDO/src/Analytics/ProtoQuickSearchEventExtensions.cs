/*
 * Maps quick-search source and style values onto the matching proto enums used by the search and
 * open-items analytics messages. Each value maps to the proto member of the same name. A value
 * without an arm throws NotSupportedException instead of falling back to a default, so a new enum
 * member needs an arm here before it can be reported.
 */
namespace ProPresenter.DO.Analytics;

using System;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

public static class ProtoQuickSearchEventExtensions
{
    public static QuickSearchSearch.Types.Source ToSearchSource(
        this QuickSearchType type)
    {
        return type switch
        {
            QuickSearchType.Library => QuickSearchSearch.Types.Source.Library,
            QuickSearchType.SongSelect => QuickSearchSearch.Types.Source.SongSelect,
            QuickSearchType.MultiTracks => QuickSearchSearch.Types.Source.MultiTracks,
            _ => throw new NotSupportedException()
        };
    }

    /// <summary>
    /// Uses the same mapping as ToSearchSource, but targets the open-items message's own Source
    /// enum, which is a separate type.
    /// </summary>
    public static QuickSearchOpenItems.Types.Source ToOpenItemSource(
        this QuickSearchType type)
    {
        return type switch
        {
            QuickSearchType.Library => QuickSearchOpenItems.Types.Source.Library,
            QuickSearchType.SongSelect => QuickSearchOpenItems.Types.Source.SongSelect,
            QuickSearchType.MultiTracks => QuickSearchOpenItems.Types.Source.MultiTracks,
            _ => throw new NotSupportedException()
        };
    }

    public static QuickSearchOpenItems.Types.Style ToSearchStyle(
        this QuickSearchStyle style)
    {
        return style switch
        {
            QuickSearchStyle.Open => QuickSearchOpenItems.Types.Style.Open,
            QuickSearchStyle.AddToPlaylist => QuickSearchOpenItems.Types.Style.AddToPlaylist,
            QuickSearchStyle.DragDrop => QuickSearchOpenItems.Types.Style.DragDrop,
            _ => throw new NotSupportedException()
        };
    }
}
