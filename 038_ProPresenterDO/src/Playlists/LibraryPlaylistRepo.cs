/*
 * Exposes the library playlist collection held in the shared DataVault and reads it again on each
 * access.
 */
using System.Diagnostics.CodeAnalysis;

namespace ProPresenter.DO.Playlists
{
    public class LibraryPlaylistRepo : ILibraryPlaylistRepo
    {
        public LibraryPlaylistRepo() { }

        public LibraryPlaylistCollection LibraryPlaylists => DataVault.LibraryPlaylistCollection;
    }
}
