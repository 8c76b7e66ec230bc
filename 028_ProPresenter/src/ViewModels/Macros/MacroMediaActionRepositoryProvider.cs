/*
 * Builds macros that carry the given actions. When the target is a macro, only the last action is
 * offered to it; otherwise each action gets its own new macro. An action the macro refuses is
 * skipped, but the macro is still yielded.
 */
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.DO.Triggering;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Macros;
using ProPresenter.ViewModels.Actions;

namespace ProPresenter.ViewModels.Macros;

public class MacroMediaActionRepositoryProvider : IActionRepositoryProvider
{
    public IEnumerable<IActionRepository> GenerateRepos(IActionRepository targetRepo, IEnumerable<IAction> actions)
    {
        // For example, three actions and a non-macro target give three new macros with one action
        // each.
        var combined = targetRepo is ProPresenterMacro repo
            ? Combine(repo, actions.LastOrDefault()).ToEnumerable()
            : actions.Select(a => Combine(new ProPresenterMacro(), a));

        foreach (var (macro, action) in combined)
        {
            if (macro.CanAddAction(action))
                macro.AddAction(action);

            yield return macro;
        }
    }

    private static (ProPresenterMacro macro, IAction action) Combine
    (
        ProPresenterMacro macro,
        IAction action
    ) => (macro, action);
}
