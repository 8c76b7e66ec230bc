/*
 * Builds the macros that dropped actions go into. With no target, each action gets its own new
 * macro; with a target, only the last action goes to that target. For each pair the action is
 * added when CanReplace accepts it, and the macro is yielded either way.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Pro.DO.Triggering;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Macros;

namespace ProPresenter.ViewModels
{
    public class MacroMediaActionRepositoryProvider : IActionRepositoryProvider
    {
        public IEnumerable<IActionRepository> GenerateRepos(IActionRepository targetRepo, IEnumerable<IAction> actions)
        {
            IEnumerable<(ProPresenterMacro, IAction)> toReturn;
            if (targetRepo == null)
            {
                IEnumerable<IAction> actionsEnum = actions;
                IEnumerable<(ProPresenterMacro, IAction)> mac = actionsEnum.Select(a => (new ProPresenterMacro(), a));
                toReturn = mac;
            }
            else
            {
                (ProPresenterMacro, IAction)[] mac = {
                    (targetRepo as ProPresenterMacro, actions.LastOrDefault())
                };
                toReturn = mac;
            }
            
            // This is a lazy iterator, so no macro is created or filled until the caller
            // enumerates the result.
            foreach(var (targetMacro, validAction) in toReturn)
            {
                if (targetMacro.CanReplace(validAction))
                    targetMacro.AddAction(validAction);
                yield return targetMacro;
            }
        }
    }
}
