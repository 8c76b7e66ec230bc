/*
 * Audio form of the playlist collection event: it passes the playlists straight to the generic
 * base and only adds the IAudioPlaylistEvent marker.
 */
using System.Collections.Generic;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

namespace ProPresenter.DO.Events;

public class AudioPlaylistCollectionUpdated : PlaylistCollectionUpdated<MediaCue>, IAudioPlaylistEvent
{
    public AudioPlaylistCollectionUpdated(IEnumerable<IPlaylist<MediaCue>> playlists) : base(playlists)
    {
    }
}
