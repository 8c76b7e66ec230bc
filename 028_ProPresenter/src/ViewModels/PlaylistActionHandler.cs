/*
 * Turns a dropped playlist into a single PlaylistAction and places it as a repository, either in
 * the target repo or as a new repo inserted beside it.
 */
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using Pro.DO.Triggering;

namespace ProPresenter.ViewModels
{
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
            // Only the last playlist in the sequence is converted, and earlier ones produce no
            // action.
            var action = GetAction(playlists.LastOrDefault());
            var shouldInsert = droppedOutside || repo == null;
            // With droppedOutside or no target, null goes to GenerateRepos and the new repo is
            // inserted next to repo and becomes the placement. Otherwise placement stays repo.
            var repos = _provider.GenerateRepos(shouldInsert ? null : repo, action.ToEnumerable()).ToArray();
            if (shouldInsert)
            {
                repoContainer.Insert(repos, repo, droppedBefore);
                placement = repos.FirstOrDefault();
            }
            return action;
        }

        private static PlaylistAction GetAction<T>(IPlaylist<T> playlist) where T : ProPresenterCue
        {
            return playlist.ToAction() as PlaylistAction;
        }
    }
}
