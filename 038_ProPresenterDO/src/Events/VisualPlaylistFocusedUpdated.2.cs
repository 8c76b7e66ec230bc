/*
 * Announces a change to the focused visual playlist; the item passed to the base is always null.
 */
namespace ProPresenter.DO.Events;

public record VisualPlaylistFocusedUpdated(Playlist<MediaCue> Playlist) :
    PlaylistUpdated<MediaCue>(null, Playlist),
    IVisualPlaylistEvent;
