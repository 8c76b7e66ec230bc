/*
 * Event carrying the focused audio playlist; null fills the base's first argument.
 */
namespace ProPresenter.DO.Events;

public record AudioPlaylistFocusedUpdated( Playlists.Playlist<Cues.MediaCue> Playlist )
    : PlaylistUpdated<Cues.MediaCue>( null, Playlist ), IAudioPlaylistEvent;
