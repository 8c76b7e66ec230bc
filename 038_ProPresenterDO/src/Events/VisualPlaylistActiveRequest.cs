/*
 * Event asking for the active visual playlist as a Playlist of media cues, delivered through
 * Callback.
 */
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

namespace ProPresenter.DO.Events;

public record VisualPlaylistActiveRequest(Action<Playlist<MediaCue>> Callback) : PlaylistRequest<Playlist<MediaCue>>(Callback), IVisualPlaylistEvent, IPlaylistActiveEvent;
