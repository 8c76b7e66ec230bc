/*
 * Gives read-only access to a LibraryPlaylistCollection through one property.
 */
namespace ProPresenter.DO.Playlists
{
	public interface ILibraryPlaylistRepo
	{
		LibraryPlaylistCollection LibraryPlaylists { get; }
	}
}
