/*
 * Opens an action's editing dialog as a popup anchored to a UI element and finishes the edit when
 * the popup closes. ShowActionDialog asks the provider for the type's shared dialog, binds its
 * view model to a fresh ActionDialogContext, and wraps it in a new AnchoredPopup that opens only
 * if a placement target was given. UpdatePlacementTarget can anchor and open that popup later. The
 * popup stays in _dialog until its Closed event calls the view model's OnDone, detaches the dialog
 * and clears the field.
 */
using Pro.Common.Components;
using Pro.DO.Triggering;
using Pro.UI.Controls;
using Pro.UI.Utility;
using ProPresenter.DO.Actions;
using ProPresenter.UI.ActionPalette;
using ProPresenter.UI.ActionPalette.ActionDialogs;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace ProPresenter.UI.ViewModels
{
    public class ActionDialogVM : NotifyPropertyChangedBase
    {
        private AnchoredPopup _dialog;
        private readonly IActionDialogContentProvider _provider;
        public ActionDialogVM(IActionDialogContentProvider provider)
        {
            _provider = provider;
        }

        public void ShowActionDialog(FrameworkElement placementTarget, ActionBase action, IActionRepository actionStore, IEnumerable<IActionRepository> otherActionStores, PlacementMode placementMode = PlacementMode.Bottom, HorizontalAlignment horizontalAlignment = HorizontalAlignment.Center, VerticalAlignment verticalAlignment = VerticalAlignment.Stretch)
        {
            // Action must not be null, since its type is read before any check.
            var actionType = action.ActionType;
            var content = _provider.GetContent(actionType);
            if (content == null)
            {
                // When the provider returns null (NoSpecifiedType), nothing opens and _dialog
                // keeps any earlier popup.
                return;
            }
            content.Placement = placementMode;
            if (content.DataContext is ActionDialogContentVM vm)
            {
                var ctx = new ActionDialogContext(actionStore, action, otherActionStores);
                vm.SetContext(ctx);
            }
            _dialog = CreatePopup(content);
            _dialog.Placement = placementMode;
            _dialog.HorizontalAlignment = horizontalAlignment;
            _dialog.VerticalAlignment = verticalAlignment;
            _dialog.PlacementTarget = placementTarget;
            // With no target the popup is kept but not opened; UpdatePlacementTarget opens it once
            // an anchor is known.
            if (placementTarget != null)
            {
                _dialog.IsOpen = true;
            }
        }

        public void UpdatePlacementTarget(FrameworkElement placementTarget)
        {
            // Does nothing when no popup is pending, including after one has closed and cleared
            // _dialog.
            if (_dialog == null)
            {
                return;
            }

            _dialog.PlacementTarget = placementTarget;
            _dialog.IsOpen = true;
        }
        private AnchoredPopup CreatePopup(ActionDialogBase content)
        {
            var dialog = new AnchoredPopup()
            {
                AllowsTransparency = true,
                HorizontalAlignment = HorizontalAlignment.Center,
                StaysOpen = false,
                Child = content
            };
            // The handler is removed again in Dialog_Closed, so each popup reports its closing
            // only once.
            dialog.Closed += Dialog_Closed;
            return dialog;
        }

        private void Dialog_Closed(object sender, EventArgs e)
        {
            var source = sender as AnchoredPopup;
            if (source != null)
            {
                source.Closed -= Dialog_Closed;
                if (source.Child is ActionDialogBase dialog)
                {
                    if (dialog.DataContext is ActionDialogContentVM vm)
                    {
                        vm.OnDone();
                    }
                    // The provider hands out the same dialog instance next time, and a WPF element
                    // can have only one parent, so it must be detached from this popup first.
                    source.Child = null;
                }
                _dialog = null;
            }
        }
    }
}
