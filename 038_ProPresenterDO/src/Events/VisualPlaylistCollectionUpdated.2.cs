/*
 * Announces an updated collection of visual playlists of media cues.
 */
namespace ProPresenter.DO.Events;

public class VisualPlaylistCollectionUpdated(IEnumerable<IPlaylist<MediaCue>> playlists) :
    PlaylistCollectionUpdated<MediaCue>(playlists),
    IVisualPlaylistEvent;
