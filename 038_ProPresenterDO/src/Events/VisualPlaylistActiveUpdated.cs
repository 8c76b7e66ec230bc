using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

namespace ProPresenter.DO.Events;

/// <summary>
/// Event fired when the active item for the visual playlist is updated
/// </summary>
/// <param name="Item">The visualCue that was updated to make the playlist active.</param>
/// <param name="Playlist">The playlist the item is in.</param>
public record VisualPlaylistActiveUpdated(MediaCue Item, Playlist<MediaCue> Playlist)
    : PlaylistUpdated<MediaCue>(Item, Playlist), IVisualPlaylistEvent, IPlaylistActiveEvent
{
}
