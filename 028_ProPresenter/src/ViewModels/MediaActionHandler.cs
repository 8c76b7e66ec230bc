/*
 * Converts media from an IMediaActionProvider into action repositories and places them in the
 * container, recording the work on the container's undo stack when there is one. Execute handles a
 * flat list of actions and returns the first one. ExecuteWithGrouping inserts one run of repos for
 * each named group and lets the optional group strategy label each run.
 */
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using System.Linq;
using ProPresenter.DO;
using Pro.Common.Components.Reversibility;
using Pro.DO.Triggering;

namespace ProPresenter.ViewModels
{
    public class MediaActionHandler : IMediaActionHandler
    {
        private readonly IActionRepositoryProvider _provider;
        private readonly IActionRepositoryGroupStrategy _groupStategy;

        public MediaActionHandler(IActionRepositoryProvider provider, IActionRepositoryGroupStrategy groupStrategy)
        {
            _provider = provider;
            _groupStategy = groupStrategy;
        }

        public IAction Execute(IMediaActionProvider mediaActionProvider, IActionRepoContainer repoContainer, IActionRepository repo, bool droppedOutside, bool droppedBefore, out IActionRepository placement)
        {
            var actions = mediaActionProvider.GetActions();
            // Only the repo generation sits inside the undo commit here; the Insert below runs
            // after EndCommit.
            var shouldInsert = droppedOutside || repo == null;
            repoContainer.UndoStack?.BeginCommit(UndoActionTypes.UpdateStructuredText.ToAction());

            var repos = _provider.GenerateRepos(shouldInsert ? null : repo, actions).ToArray();
            repoContainer.UndoStack?.EndCommit();

            // Placement is the first generated repo whether or not it gets inserted, and null if
            // none were generated.
            placement = repos.FirstOrDefault();
                
            if (shouldInsert)
            {
                repoContainer.Insert(repos, repo, droppedBefore);
            }

            return actions.FirstOrDefault();
        }

        public void ExecuteWithGrouping(IMediaActionProvider mediaActionProvider, IActionRepoContainer repoContainer, IActionRepository repo, bool droppedOutside, bool droppedBefore)
        {
            // Unlike Execute, the whole operation, including every Insert and group assignment,
            // falls within a single undo commit.
            repoContainer.UndoStack?.BeginCommit(UndoActionTypes.UpdateStructuredText.ToAction());
            if (droppedOutside || repo == null)
            {
                foreach (var (name, actions) in mediaActionProvider.GetGroupedActions())
                {
                    var repos = _provider.GenerateRepos(null, actions).ToArray();
                    repoContainer.Insert(repos, repo, droppedBefore);
                    _groupStategy?.AssignGroup(repoContainer, name, repos);
                    // Each group is inserted after the previous group's last slot, so groups keep
                    // their order. For example, groups A then B give A's slots followed by B's.
                    // droppedBefore applies only to the first insert.
                    repo = repos.LastOrDefault();
                    droppedBefore = false;
                }
            }
            else
            {
                // ToArray forces the returned sequence to be enumerated, and the result itself is
                // not kept.
                _provider.GenerateRepos(repo, mediaActionProvider.GetActions()).ToArray();
            }

            repoContainer.UndoStack?.EndCommit();
        }
    }
}
