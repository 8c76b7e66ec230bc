using System.Collections.Generic;
using System.Linq;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using Pro.Common.Components.Reversibility;
using Pro.DO.Triggering;

namespace ProPresenter.ViewModels.Actions
{
    /// <summary>
    /// Helper class to deal with media actions.
    /// </summary>
    public class MediaActionHandler : IMediaActionHandler
    {
        #region Fields

        private readonly IActionRepositoryProvider _provider;
        private readonly IActionRepositoryGroupStrategy _groupStategy;

        #endregion

        public MediaActionHandler(IActionRepositoryProvider provider, IActionRepositoryGroupStrategy groupStrategy)
        {
            _provider = provider;
            _groupStategy = groupStrategy;
        }

        #region Methods

        /// <summary>
        /// Utility method to execute the media action handling as is expected for all the media actions.
        /// </summary>
        /// <param name="mediaActionProvider">The media action provider that should be executed.</param>
        /// <param name="repoContainer">The repo container that the action will occur on.</param>
        /// <param name="repo">The repo that the action will occur on, or null</param>
        /// <param name="droppedOutside">Determines whether the provider was dropped outside to determine whether the actions should be added at a specific repo or in the repo container.</param>
        /// <param name="droppedBefore">Determines whether the actions were dropped before to determine if the repo insert should be before.</param>
        /// <returns>The action repo that was placed and its parent action.</returns>
        public (IAction Action, IActionRepository ActionRepo) Execute(IMediaActionProvider mediaActionProvider, IActionRepoContainer repoContainer, IActionRepository repo, bool droppedOutside, bool droppedBefore)
        {
            // Importing providers resolve their action(s) on a worker thread, performing any file import there.
            if (mediaActionProvider is IImportingMediaActionProvider importing)
            {
                // The callback assigns placed; this returns whatever placed holds once AddActions
                // returns, which is default if the callback has not run by then.
                var placed = ((IAction Action, IActionRepository ActionRepo))default;
                importing.AddActions(actions => placed = Insert(actions, repoContainer, repo, droppedOutside, droppedBefore));
                return placed;
            }

            // Materialised once so Insert can count the actions and read the first without
            // enumerating the provider again.
            return Insert(mediaActionProvider.GetActions().ToArray(), repoContainer, repo, droppedOutside, droppedBefore);
        }

        /// <summary>
        /// Utility method to execute the media action handling as is expected for all the media actions, with the grouping behavior.
        /// </summary>
        /// <param name="mediaActionProvider">The media action provider that should be executed.</param>
        /// <param name="repoContainer">The repo container that the action will occur on.</param>
        /// <param name="repo">The repo that the action will occur on, or null</param>
        /// <param name="droppedOutside">Determines whether the provider was dropped outside to determine whether the actions should be added at a specific repo or in the repo container.</param>
        /// <param name="droppedBefore">Determines whether the actions were dropped before to determine if the repo insert should be before.</param>
        public void ExecuteWithGrouping(IMediaActionProvider mediaActionProvider, IActionRepoContainer repoContainer, IActionRepository repo, bool droppedOutside, bool droppedBefore)
        {
            // Only a drop inside the list onto an existing repo adds to that repo; otherwise the
            // actions go into the container by group.
            bool shouldInsertIntoRepo = !droppedOutside && repo != null;
            IActionRepository targetRepo = repo;

            // Importing providers resolve their actions on a worker thread, performing any file import there.
            if (mediaActionProvider is IImportingMediaActionProvider importing)
            {
                if (shouldInsertIntoRepo)
                {
                    importing.AddActions(actions => AddToRepo(actions, repoContainer, targetRepo));
                    return;
                }

                // When dropped outside of a list, we want to insert the context actions from each directory represented by each group
                importing.AddGroupedActions(groups => InsertGroups(groups, repoContainer, repo, droppedBefore));
                return;
            }

            if (shouldInsertIntoRepo)
            {
                IReadOnlyList<MediaAction> targetActions = mediaActionProvider.GetActions().ToArray();
                AddToRepo(targetActions, repoContainer, targetRepo);
            }
            else
            {
                // Each group's actions are materialised so InsertGroups can test for emptiness and
                // then enumerate them again.
                var groupedActions = mediaActionProvider.GetGroupedActions().Select(g => (g.Group, Actions: g.Actions.ToArray())).ToArray();
                InsertGroups(groupedActions, repoContainer, repo, droppedBefore);
            }
        }

        #endregion

        #region Private Methods

        private (IAction Action, IActionRepository ActionRepo) Insert(IReadOnlyList<MediaAction> mediaActions, IActionRepoContainer repoContainer, IActionRepository repo, bool droppedOutside, bool droppedBefore)
        {
            // A null repo forces container insertion even for a drop inside the list.
            bool insertFromContainer = droppedOutside || repo is null;
            // For an empty list no undo commit is opened and default is returned.
            if (mediaActions.Count == 0)
            {
                return default;
            }

            // We want to use the pasteboard if we are inserting from the container. Which is the case if we're dropping outside of the list.
            if (insertFromContainer)
            {
                // Container inserts and in-repo adds open different undo commit types.
                repoContainer.UndoStack?.BeginCommit(UndoActionTypes.MediaActionPasteboardIncoming.ToAction());
            }
            else
            {
                repoContainer.UndoStack?.BeginCommit(Pro.DO.Reversibility.UndoActionTypes.AddActionCommit.ToAction());
            }

            IEnumerable<IActionRepository> newRepos;
            try
            {
                // When adding to a repo, GenerateRepos receives that repo and no container insert
                // follows; container inserts pass null and place the new repos relative to repo.
                var actionRepositorys = _provider.GenerateRepos(insertFromContainer ? null : repo, mediaActions);
                newRepos = actionRepositorys.ToArray();

                if (insertFromContainer)
                {
                    repoContainer.Insert(newRepos, repo, droppedBefore);
                }
            }
            finally
            {
                // EndCommit runs in finally so the commit opened above is closed even if
                // generation or insertion throws.
                repoContainer.UndoStack?.EndCommit(null, null, true);
            }
            // Returns the first action and first new repo; for three dropped files, the first of
            // each.
            return (mediaActions.FirstOrDefault(), newRepos.FirstOrDefault());
        }

        /// <summary>
        /// Inserts media actions based on their grouping. This is the case if they were dragged onto the list from the media workspace
        /// or outside of the list in general as to not destroy the parent/child relationship.
        /// </summary>
        /// <param name="groupedActions">All of the actions we want to insert.</param>
        /// <param name="repoContainer">The container we're going to insert them into.</param>
        /// <param name="repo">The repo that we're going to insert them after.</param>
        /// <param name="droppedBefore">Determines whether we insert them before or after.</param>
        private void InsertGroups(IReadOnlyList<(string Group, MediaAction[] Actions)> groupedActions, IActionRepoContainer repoContainer, IActionRepository repo, bool droppedBefore)
        {
            // No undo commit is opened when every group is empty; a mix of empty and non-empty
            // groups still proceeds.
            if (groupedActions.All(g => g.Actions.Length == 0))
            {
                return;
            }

            repoContainer.UndoStack?.BeginCommit(UndoActionTypes.MediaActionPasteboardIncoming.ToAction());
            try
            {
                var targetRepo = repo;
                // All groups are inserted inside one undo commit.
                foreach (var (group, actions) in groupedActions)
                {
                    var actionRepositories = _provider.GenerateRepos(null, actions);
                    var newRepos = actionRepositories.ToArray();

                    repoContainer.Insert(newRepos, targetRepo, droppedBefore);
                    // Group assignment is skipped when no strategy was supplied.
                    _groupStategy?.AssignGroup(repoContainer, group, newRepos);

                    // Each group goes relative to the previous group's last repo; an empty group
                    // yields null, so the next group is inserted relative to null.
                    targetRepo = newRepos.LastOrDefault();
                }
            }
            finally
            {
                repoContainer.UndoStack?.EndCommit(null, null, true);
            }
        }

        /// <summary>
        /// Adds the given actions to the given repo container, inserting after the given repo.
        /// </summary>
        /// <param name="targetActions">The actions we want to insert.</param>
        /// <param name="repoContainer">The container to insert them in.</param>
        /// <param name="repo">The repo to insert them after.</param>
        private void AddToRepo(IReadOnlyList<MediaAction> targetActions, IActionRepoContainer repoContainer, IActionRepository repo)
        {
            // For some reason enumerating the actions caused a bug where renaming the action
            // caused it to be inserted twice. Not sure why but converting it to a ToArray
            // works correctly.
            if (targetActions.Count == 0)
            {
                return;
            }
            // Insert into the selected repo.
            repoContainer.UndoStack?.BeginCommit(UndoActionTypes.MediaActionPasteboardIncoming.ToAction());
            try
            {
                // The empty loop only enumerates GenerateRepos so its work happens before
                // EndCommit closes the commit.
                foreach (IActionRepository actionRepoContainer in _provider.GenerateRepos(repo, targetActions))
                {
                }
            }
            finally
            {
                repoContainer.UndoStack?.EndCommit(null, null, true);
            }
        }

        #endregion
    }
}
