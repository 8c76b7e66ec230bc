/*
 * Matches songs of a plan against a playlist asynchronously.
 */
using System.Threading.Tasks;
using ProPresenter.DO.Playlists;

namespace ProPresenter.DO.PCO;

public interface IMatchSongsInteractor
{
	Task Execute ( PCOPlan plan, PCOPlaylist playlist );
}
