/*
 * Declares how playlists of any ProPresenterCue subtype become an action in a repository,
 * returning an ActionBase and the chosen repository through an out parameter.
 */
using Pro.DO.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using System.Collections.Generic;

namespace ProPresenter.ViewModels.Actions
{
	public interface IPlaylistActionHandler
	{
		ActionBase Execute<T>(IEnumerable<IPlaylist<T>> playlists, IActionRepoContainer repoContainer, IActionRepository repo, bool droppedBefore, bool droppedOutside, out IActionRepository placement) 
			where T : ProPresenterCue;
	}
}
