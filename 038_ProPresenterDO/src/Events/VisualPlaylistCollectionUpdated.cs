using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

using System.Collections.Generic;

namespace ProPresenter.DO.Events;

/// <summary>
/// Event fired when the visual playlist collection is updated.
/// </summary>
/// <param name="playlists">The updated collection.</param>
public class VisualPlaylistCollectionUpdated(IEnumerable<IPlaylist<MediaCue>> playlists)
    : PlaylistCollectionUpdated<MediaCue>(playlists), IVisualPlaylistEvent
{
}
