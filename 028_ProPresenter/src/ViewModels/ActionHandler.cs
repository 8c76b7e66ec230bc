/*
 * Turns dropped actions into repositories, either in the target repo or as new repos inserted
 * beside it, and returns the last action.
 */
using System.Linq;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using Pro.DO.Triggering;
using System.Collections.Generic;

namespace ProPresenter.ViewModels
{
    public class ActionHandler : IActionHandler
    {
        private readonly IActionRepositoryProvider _provider;

        public ActionHandler(IActionRepositoryProvider provider)
        {
            _provider = provider;
        }

        public IAction Execute(IEnumerable<IAction> actions, IActionRepoContainer repoContainer, IActionRepository repo, bool droppedBefore, bool droppedOutside, out IActionRepository placement)
        {
            placement = repo;
            // On null or empty input nothing is generated, placement stays the target repo and
            // null is returned.
            if (actions == null || !actions.Any())
            {
                return null;
            }

            // A drop outside, or with no target, passes null to GenerateRepos and inserts the new
            // repos next to repo, and placement becomes the first new repo.
            var shouldInsert = droppedOutside || repo == null;
            var repos = _provider.GenerateRepos(shouldInsert ? null : repo, actions).ToArray();
            if (shouldInsert)
            {
                repoContainer.Insert(repos, repo, droppedBefore);
                placement = repos.FirstOrDefault();
            }

            return actions.LastOrDefault();
        }
    }
}
