/*
 * Carries the action being edited, the repository that owns it, and optional other repositories.
 * When the dialog finishes, OnDone calls Action.CopyAction with the last action of the same type
 * in each of those other repositories.
 */
using Pro.Common.Collections;
using Pro.DO.Triggering;
using ProPresenter.DO.Actions;
using System.Collections.Generic;
using System.Linq;

namespace ProPresenter.UI.ViewModels
{
    public class ActionDialogContext
    {
        public IActionRepository ActionStore { get; }
        public List<IActionRepository> OtherActionStores { get; }
        public ActionBase Action { get; }

        public ActionDialogContext(IActionRepository actionStore, ActionBase action) : this(actionStore, action, null) { }

        public ActionDialogContext(IActionRepository actionStore, ActionBase action, IEnumerable<IActionRepository> otherActionStores)
        {
            if (actionStore != null)
            {
                ActionStore = actionStore;
            }
            if (otherActionStores != null)
            {
                // The list is copied and then has the primary store removed, so no work is done
                // against the action's own repository. OtherActionStores stays null when none are
                // passed.
                OtherActionStores = otherActionStores.ToList();
                OtherActionStores.RemoveIf(x => x == actionStore);
            }
            Action = action;
        }

        public void OnDone()
        {
            CopyActionToOtherSlides();
        }

        private void CopyActionToOtherSlides()
        {
            if (OtherActionStores == null)
            {
                return;
            }
            OtherActionStores.ForEach(r =>
            {
                // If a repository holds two Timer actions, only the later one is used.
                var lastAction = r.Actions.Where(a => a.ActionType == Action.ActionType).LastOrDefault();
                // Repositories with no action of this type, or whose last such action is the
                // edited action itself, are skipped.
                if (lastAction == null || lastAction == Action)
                {
                    return;
                }
                Action.CopyAction(lastAction);
            });
        }
    }
}
