/*
 * Supplies text from the playlist information in the link data: the playlist's name, the current
 * or next item, or the current or next header. For the two item sources, ShowArrangement appends
 * the item's arrangement name in parentheses. Both properties record undo entries under the same
 * PlaylistItem action and signal a data change. Equality, hashing, cloning and serialization use
 * just these two settings.
 */
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Components.Reversibility;
using Pro.Common.Utility;
using Pro.Localization;
using DataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;

namespace ProPresenter.DO.Slide.Links;

/// <summary>
/// Text linked to a playlist's name, the current or next item, or the current or next header;
/// an item can show its arrangement's name beside it.
/// </summary>
public class PlaylistItemLinkedObject : LinkedTextObjectBase
{
    /// <summary>
    /// New links read the current playlist item unless another source is set.
    /// </summary>
    private PlaylistItemSource _playlistItemSource = PlaylistItemSource.Current;
    private bool _showArrangement;

    public override LinkedTextType LinkedTextType => LinkedTextType.PlaylistItem;
    public override string DisplayText => $"{LocalizedStrings.Get(LinkedTextType)} - {LocalizedStrings.Get(PlaylistItemSource)}";
    public override FormattingType FormattingType => FormattingType.None;

    public PlaylistItemSource PlaylistItemSource
    {
        get => _playlistItemSource;
        set => SetValue(nameof(PlaylistItemSource), ref _playlistItemSource, value, (o, n) =>
        {
            UndoStack?.Commit(UndoActionTypes.PlaylistItem.ToAction(), this, nameof(PlaylistItemSource), o, n);
            OnDataModified();
        });
    }

    public bool ShowArrangement
    {
        get => _showArrangement;
        set => SetValue(nameof(ShowArrangement), ref _showArrangement, value, (o, n) =>
        {
            UndoStack?.Commit(UndoActionTypes.PlaylistItem.ToAction(), this, nameof(ShowArrangement), o, n);
            OnDataModified();
        });
    }

    public override string GetText(ILinkData? linkData)
    {
        // Without link data, the localized link title serves as placeholder text.
        if (linkData == null)
            return LocalizedStrings.Get(LinkedTextType);

        var info = linkData.PlaylistItemInfo;
        // Only Current and Next carry an arrangement; the other sources pair their text with null.
        // An unhandled source value gives no name and so produces empty text.
        var (name, arrangement) = PlaylistItemSource switch
        {
            PlaylistItemSource.ParentPlaylist => (info?.Playlist, null),
            PlaylistItemSource.Current => (info?.CurrentPlaylistItem, info?.CurrentPlaylistItemArrangement),
            PlaylistItemSource.Next => (info?.NextPlaylistItem, info?.NextPlaylistItemArrangement),
            PlaylistItemSource.CurrentHeader => (info?.CurrentHeader, null),
            PlaylistItemSource.NextHeader => (info?.NextHeader, null),
            _ => ((string?)null, (string?)null),
        };

        // The arrangement is added only when both parts are non-empty. For example, name "Song"
        // with arrangement "Short" gives "Song (Short)", while an empty arrangement gives plain
        // "Song".
        return ShowArrangement && !string.IsNullOrEmpty(arrangement) && !string.IsNullOrEmpty(name)
            ? $"{name} ({arrangement})"
            : name ?? string.Empty;
    }

    public override bool RenderEquals([NotNullWhen(true)] ILinkedTextObject? other)
        => other is PlaylistItemLinkedObject o && o.PlaylistItemSource == PlaylistItemSource && o.ShowArrangement == ShowArrangement;

    public override int GetRenderHashCode() => RenderHashCodeHelper.GenerateHashCode(PlaylistItemSource, ShowArrangement);

    /// <summary>
    /// The clone copies both settings but not the undo stack.
    /// </summary>
    public override ILinkedTextObject Clone()
        => new PlaylistItemLinkedObject { _playlistItemSource = _playlistItemSource, _showArrangement = _showArrangement };

    public override void Serialize(DataLink dataLink)
        => dataLink.PlaylistItem = new DataLink.Types.PlaylistItem
        {
            PlaylistItemSource = PlaylistItemSource.ToProtoPlaylistItemSource(),
            ShowArrangement = ShowArrangement,
        };

    public static PlaylistItemLinkedObject Deserialize(DataLink.Types.PlaylistItem proto)
        => new() { _playlistItemSource = proto.PlaylistItemSource.ToPlaylistItemSource(), _showArrangement = proto.ShowArrangement };
}
