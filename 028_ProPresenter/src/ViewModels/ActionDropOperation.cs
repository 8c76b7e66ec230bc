/*
 * Routes a drop onto an action repository to the handler for what was dropped: media cues, local
 * files, a remote file, playlists, existing actions or a bare media type. Media inputs are first
 * wrapped in an IMediaActionProvider built by MediaActionProviderFactory and then passed to
 * IMediaActionHandler. Playlists and actions are copied into arrays and passed to their own
 * handlers. Every overload forwards the same container, target repo and
 * droppedBefore/droppedOutside flags, and the overloads with an out placement report the
 * repository the handler chose.
 */
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Playlists;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Pro.Common.Components;
using ProPresenter.DO.Preferences;
using Pro.DO.Triggering;

namespace ProPresenter.ViewModels
{
    public class ActionDropOperation : IActionDropOperation
    {
        private readonly IMediaActionHandler _mediaActionHandler;
        private readonly IPlaylistActionHandler _playlistActionHandler;
        private readonly IActionHandler _actionHandler;
        private readonly IApp _app;

        public ActionDropOperation(IMediaActionHandler mediaActionHandler, IPlaylistActionHandler playlistActionHandler,
            IActionHandler actionHandler, IApp app)
        {
            _mediaActionHandler = mediaActionHandler;
            _playlistActionHandler = playlistActionHandler;
            _actionHandler = actionHandler;
            _app = app;
        }

        /// <summary>
        /// Both the returned action and the placement are discarded, and shouldCloneAction reaches
        /// only the provider.
        /// </summary>
        public void Execute(IEnumerable<MediaCue> mediaCues, IActionRepoContainer repoContainer,
            IActionRepository repo, bool droppedBefore, bool droppedOutside, bool shouldCloneAction = true)
        {
            var provider = MediaActionProviderFactory.Create(mediaCues, shouldCloneAction);
            _mediaActionHandler.Execute(provider, repoContainer, repo, droppedOutside, droppedBefore, out _);
        }

        /// <summary>
        /// Files go through ExecuteWithGrouping, so a drop outside or with no target repo turns
        /// each group the provider yields into its own run of new repos; droppedOutside also
        /// becomes the provider's convertToForeground flag.
        /// </summary>
        public void Execute(IEnumerable<FileInfo> files, IActionRepoContainer repoContainer, IActionRepository repo,
            bool droppedBefore, bool droppedOutside)
        {
            var provider = MediaActionProviderFactory.Create(files, repoContainer, droppedOutside, _app);
            _mediaActionHandler.ExecuteWithGrouping(provider, repoContainer, repo, droppedOutside, droppedBefore);
        }

        public void Execute(IRemoteFile remoteFile, IActionRepoContainer repoContainer, IActionRepository repo,
            bool droppedBefore, bool droppedOutside)
        {
            // The callback re-enters the FileInfo overload with a one-element array, so a
            // downloaded file is handled exactly like a local file drop.
            remoteFile.DownloadFile(f => Execute(new[] { f }, repoContainer, repo, droppedBefore, droppedOutside));
        }

        public IAction Execute<T>(IEnumerable<IPlaylist<T>> playlists, IActionRepoContainer repoContainer,
            IActionRepository repo, bool droppedBefore, bool droppedOutside, out IActionRepository placement)
            where T : ProPresenterCue
            => _playlistActionHandler.Execute(playlists.ToArray(), repoContainer, repo, droppedBefore, droppedOutside, out placement);

        /// <summary>
        /// ToArray materializes the sequence once, because the handler enumerates it several times.
        /// </summary>
        public IAction Execute(IEnumerable<IAction> actions, IActionRepoContainer repoContainer,
            IActionRepository repo, bool droppedBefore, bool droppedOutside, out IActionRepository placement)
            => _actionHandler.Execute(actions.ToArray(), repoContainer, repo, droppedBefore, droppedOutside, out placement);

        public IAction Execute(IEnumerable<IAction> actions, IActionRepoContainer repoContainer,
            IActionRepository repo, bool droppedBefore, bool droppedOutside) 
            => _actionHandler.Execute(actions.ToArray(), repoContainer, repo, droppedBefore, droppedOutside, out _);

        public IAction Execute(MediaType mediaType, IActionRepoContainer repoContainer, IActionRepository repo, bool droppedBefore, bool droppedOutside, out IActionRepository placement)
        {
            var provider = MediaActionProviderFactory.Create(mediaType, repoContainer, droppedOutside, _app);
            return _mediaActionHandler.Execute(provider, repoContainer, repo, droppedOutside, droppedBefore, out placement);
        }
    }
}
