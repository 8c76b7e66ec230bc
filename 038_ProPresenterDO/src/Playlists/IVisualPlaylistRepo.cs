/*
 * Gives read-only access to a VisualPlaylistCollection through one property.
 */
namespace ProPresenter.DO.Playlists
{
	public interface IVisualPlaylistRepo
	{
		VisualPlaylistCollection Playlists { get; }
	}
}
