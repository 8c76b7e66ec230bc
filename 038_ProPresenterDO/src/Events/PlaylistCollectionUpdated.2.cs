using System.Collections.Generic;
using ProPresenter.DO;
using ProPresenter.DO.Playlists;

namespace ProPresenter.DO.Events
{
  /// <summary>
  /// Contains the event data for the PlaylistCollectionUpdated event.
  /// </summary>
  public class PlaylistCollectionUpdated<T> : IApplicationEvent, IPlaylistCollectionUpdatedEvent where T : Cues.ProPresenterCue
  {
    /// <summary>
    /// The collection of playlists.
    /// </summary>
    public IEnumerable<IPlaylist<T>> Playlists { get; }

    /// <summary>
    /// Constructor.
    /// </summary>
    public PlaylistCollectionUpdated(IEnumerable<IPlaylist<T>> playlists)
    {
      // The sequence is stored as passed, neither copied nor enumerated, so a lazy query reruns
      // for each subscriber that enumerates it, and null is accepted.
      Playlists = playlists;
    }
  }
}
