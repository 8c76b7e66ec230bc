using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using Pro.DO.Triggering;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Cues;

namespace ProPresenter.ViewModels.Actions
{
    /// <summary>
    /// Utility class for dealing with playlist actions.
    /// </summary>
    public class PlaylistActionHandler : IPlaylistActionHandler
    {
        #region Fields

        private readonly IActionRepositoryProvider _provider;

        #endregion

        public PlaylistActionHandler(IActionRepositoryProvider provider)
        {
            _provider = provider;
        }

        #region Methods

        /// <summary>
        /// Handles the creation of the repo and action for the playlist.
        /// </summary>
        /// <typeparam name="T">The type of the playlist items.</typeparam>
        /// <param name="playlists">The playlist(s) that is going to be added.</param>
        /// <param name="repoContainer">The repo container to add them to.</param>
        /// <param name="repo">The repo that we're going to do the insert relative to if any.</param>
        /// <param name="droppedBefore">Whether we should add the action at the chosen repo or after it.</param>
        /// <param name="droppedOutside">Whether we dropped the actions outside of a repo or not.</param>
        /// <param name="placement">Outputs the repo that eh action was added at.</param>
        /// <returns>The action that was added to the stack.</returns>
        public ActionBase Execute<T>(IEnumerable<IPlaylist<T>> playlists, IActionRepoContainer repoContainer, IActionRepository repo, bool droppedBefore, bool droppedOutside, out IActionRepository placement) where T : ProPresenterCue
        {
            // When adding to an existing repo, placement stays the given repo.
            placement = repo;
            // Only the last playlist becomes an action; earlier ones are ignored.
            IPlaylist<T> lastPlaylist = playlists.LastOrDefault();
            var action = GetAction(lastPlaylist);
            bool insertFromContainer = droppedOutside || repo is null;

            // A container insert passes null so GenerateRepos creates unattached repos, which are
            // then inserted relative to repo.
            var actionRepositories = _provider.GenerateRepos(insertFromContainer ? null : repo, action.ToEnumerable());
            var newRepos = actionRepositories.ToArray();

            if (insertFromContainer)
            {
                repoContainer.Insert(newRepos, repo, droppedBefore);
                // placement becomes the first new repo, or null if none were generated.
                placement = newRepos.FirstOrDefault();
            }

            return action;
        }

        /// <summary>
        /// Helper method to get an action from a playlist.
        /// </summary>
        private static PlaylistAction GetAction<T>(IPlaylist<T> playlist) where T : ProPresenterCue
        {
            // Null when ToAction returns something other than a PlaylistAction.
            return playlist.ToAction() as PlaylistAction;
        }

        #endregion
    }
}
