/*
 * Record pairing a media cue with its playlist, tagged as an audio-playlist event.
 */
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

namespace ProPresenter.DO.Events;

public record AudioPlaylistActiveUpdated(MediaCue Item, Playlist<MediaCue> Playlist)
    : PlaylistUpdated<MediaCue>(Item, Playlist), IAudioPlaylistEvent;
