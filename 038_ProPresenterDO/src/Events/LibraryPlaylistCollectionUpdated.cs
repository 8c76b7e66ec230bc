using Pro.Entity.Search;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using System.Collections.Generic;

namespace ProPresenter.DO.Events
{
    /// <summary>
    /// LibraryPlaylistCollectionUpdated is the event published when a Library instance has changed/loaded playlists.
    /// </summary>
    [SearchOptions(false)]
    public class LibraryPlaylistCollectionUpdated : PlaylistCollectionUpdated<ProPresenterCue>, ILibraryPlaylistEvent
    {
        #region Constructors
        /// <summary>
        /// Adds no state of its own; the playlists go straight to the base, so any null or empty
        /// handling happens there.
        /// </summary>
        public LibraryPlaylistCollectionUpdated(IEnumerable<IPlaylist<ProPresenterCue>> playlists) : base(playlists)
        {
        }
        #endregion
    }
}
