using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

namespace ProPresenter.DO.Events;

/// <summary>
/// Event fired when the visual playlist is focused.
/// </summary>
/// <param name="Playlist">The playlist that was focused.</param>
public record VisualPlaylistFocusedUpdated(Playlist<MediaCue> Playlist)
    : PlaylistUpdated<MediaCue>(null!, Playlist), IVisualPlaylistEvent, IPlaylistFocusedEvent
{
}
