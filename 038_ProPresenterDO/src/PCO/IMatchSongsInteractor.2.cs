using ProPresenter.DO.Playlists;
using System.Threading.Tasks;

namespace ProPresenter.DO.PCO;

/// <summary>
/// Replaces public songs in a VelreRel playlist with matching local library songs.
/// </summary>
public interface IMatchSongsInteractor {

	/// <summary>
	/// Match public songs on the VelreRel plan to songs in your ProPresenter library.
	/// For matched songs, songs in the playlist will be replaced by a local version of the public song.
	/// </summary>
	public Task Execute(PCOPlan plan, PCOPlaylist playlist);
}
