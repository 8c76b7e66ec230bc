/*
 * Fills the given repository, or a new macro when none is passed, with each action it accepts, and
 * returns it as a one-item sequence.
 */
using System.Collections.Generic;
using Pro.DO.Triggering;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Macros;

namespace ProPresenter.ViewModels
{
    public class MacroActionRepositoryProvider : IActionRepositoryProvider
    {
        public IEnumerable<IActionRepository> GenerateRepos(IActionRepository targetRepo, IEnumerable<IAction> actions)
        {
            var repo = targetRepo ?? new ProPresenterMacro();

            foreach (var action in actions)
            {
                // Actions that CanReplace rejects are skipped.
                if(repo.CanReplace(action))
                {
                    repo.AddAction(action);
                }
            }

            // As an iterator, nothing is added until the caller enumerates the result.
            yield return repo;
        }
    }
}
