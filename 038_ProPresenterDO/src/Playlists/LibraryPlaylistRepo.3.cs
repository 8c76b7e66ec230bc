using Pro.DO.Application;

namespace ProPresenter.DO.Playlists
{
    /// <summary>
    /// Playlist repo of regular playlists
    /// </summary>
    public class LibraryPlaylistRepo : ILibraryPlaylistRepo
    {
        /// <summary>
        /// Get the collection of playlists
        /// </summary>
        public LibraryPlaylistCollection LibraryPlaylists
        {
            get
            {
                // Reads the shared DataVault collection on every access, so callers always see the
                // current instance rather than a copy held by the repo.
                return DataVault.LibraryPlaylistCollection;
            }
        }
    }
}
