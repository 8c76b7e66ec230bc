/*
 * Gathers actions into one action repository: the given target, or a fresh macro when none is
 * given. Only actions that the repository's CanReplace accepts are added.
 */
using System.Collections.Generic;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Macros;
using ProPresenter.ViewModels.Actions;
using Pro.Common.Components.Reversibility;
using Pro.DO.Triggering;

namespace ProPresenter.ViewModels.Macros
{
  public class MacroActionRepositoryProvider : IActionRepositoryProvider
  {
    public IEnumerable<IActionRepository> GenerateRepos(IActionRepository? targetRepo, IEnumerable<IAction> actions)
    {
      // With no target, the actions go into a new macro built with a null undo stack and a null
      // gateway.
      IActionRepository repo = targetRepo ?? new ProPresenterMacro((UndoStack?)null, (IActionGateway?)null);

      foreach (IAction action in actions)
        if (repo.CanReplace(action))
          repo.AddAction(action, false);

      // Exactly one repository is yielded, and since this is an iterator, nothing above runs until
      // the result is enumerated.
      yield return repo;
    }
  }
}
