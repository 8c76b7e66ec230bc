/*
 * Provides access to the collection of library playlists.
 */
namespace ProPresenter.DO.Playlists;

public interface ILibraryPlaylistRepo {
	LibraryPlaylistCollection LibraryPlaylists { get; }
}
