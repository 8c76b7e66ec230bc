/*
 * Announces a change to the active visual playlist, with its current cue, which may be null.
 */
namespace ProPresenter.DO.Events;

public record VisualPlaylistActiveUpdated(MediaCue? Item, Playlist<MediaCue> Playlist) :
    PlaylistUpdated<MediaCue>(Item, Playlist),
    IVisualPlaylistEvent;
