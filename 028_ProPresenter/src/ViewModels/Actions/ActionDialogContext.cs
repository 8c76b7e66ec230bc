/*
 * Holds what an action editing popover needs: the repository that owns the edited action, the
 * action itself, and other repositories whose matching actions should follow the edit. The
 * constructor copies the supplied repositories into a new list and removes the owning repository
 * from it, so the edit is not copied back into its own store. With no supplied repositories, the
 * list stays null. OnDone carries the edited action to each remaining repository.
 */
using ProPresenter.DO.Actions;
using ProPresenter.DO.Playlists;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.FileSystem;
using Pro.Common.Nullability;
using ProPresenter.UI.ViewModels;
using ProPresenter.DO.Actions.Capture;
using ProPresenter.DO;
using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media.Animation;
using Pro.UI.Controls;
using ProPresenter.DO.Settings;
using Pro.DO.Storage;
using ProPresenter.DO.Audio;
using ProPresenter.DO.Import;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Media.HlsStream;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using ProPresenter.DO.Looks;
using ProPresenter.DO.Events;

namespace ProPresenter.ViewModels.Actions
{
    public class ActionDialogContext : IActionDialogContext
    {
        /// <summary>
        /// Initializes the action dialog with a store and the action that will be edited.
        /// </summary>
        public ActionDialogContext(IActionRepository actionStore, IAction action, IEnumerable<IActionRepository> otherActionStores) 
        {
            ActionStore = actionStore;
            if (otherActionStores != null)
            {
                OtherActionStores = otherActionStores.ToList();
                // For example, given stores A, B and C with A as the owning store, the list ends
                // up holding B and C.
                OtherActionStores.RemoveIf(x => x == actionStore);
            }
            Action = action;
        }

        public ActionDialogContext(IActionRepository actionStore, IAction action) : this(actionStore, action, null) { }

        public IActionRepository ActionStore { get; }

        public List<IActionRepository> OtherActionStores { get; }

        public IAction Action { get; }

        public void OnDone()
        {
            CopyActionToOtherSlides();
        }

        private void CopyActionToOtherSlides()
        {
            this.Action.ThrowWhenNull(nameof(Action));

            if (OtherActionStores == null)
                return;

            OtherActionStores.ForEach(delegate (IActionRepository r)
            {
                // Only the last action of the same type in each repository is used; a repository
                // with no such action, or whose match is the edited action itself, is skipped.
                var action = r.Actions.LastOrDefault(a => a.ActionType == this.Action.ActionType);
                if (action == null || action == this.Action)
                    return;

                this.Action.CopyAction(action);
            });
        }
    }
}
