/*
 * Turns a dropped playlist into a playlist action. The action goes either into new repositories
 * inserted into the container or into the existing target repository.
 */
using Pro.DO.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using System.Collections.Generic;
using System.Linq;

using static Pro.Common.Collections.IEnumerableExtensions;

namespace ProPresenter.ViewModels.Actions;
public class PlaylistActionHandler : IPlaylistActionHandler
{
  private readonly IActionRepositoryProvider _provider;

  public PlaylistActionHandler(IActionRepositoryProvider provider)
  {
    _provider = provider;
  }

  public ActionBase Execute<T>(IEnumerable<IPlaylist<T>> playlists, IActionRepoContainer repoContainer, IActionRepository repo, bool droppedBefore, bool droppedOutside, out IActionRepository placement) where T : ProPresenterCue
  {
    placement = repo;
    // Only the last playlist of the drop is used.
    var playlistAction = GetAction(playlists.LastOrDefault());

    var shouldInsert = droppedOutside || repo is null;
    // A null repo makes the provider build new repositories; otherwise the action goes into repo
    // itself and placement stays repo.
    var repos = _provider.GenerateRepos(shouldInsert ? null : repo, playlistAction.ToEnumerable()).ToArray();

    if (shouldInsert)
    {
      repoContainer.Insert(repos, repo, droppedBefore);
      // placement becomes the first new repository, which tells the caller where the insert
      // landed.
      placement = repos.FirstOrDefault();
    }

    return playlistAction;
  }

  private static PlaylistAction GetAction<T>(IPlaylist<T> playlist) where T : ProPresenterCue
  {
    return playlist.ToAction() as PlaylistAction;
  }
}
