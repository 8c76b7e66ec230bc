/*
 * Keeps an RVTreeViewItem's visual state in step with its IsSelectedInBO and IsMouseOver
 * properties. Attaching stores one handler per item and registers it for both property changes
 * through VisualStateBehavior, and detaching looks up that same handler and unregisters it. Each
 * change calls UpdateState, which picks Selected or Unselected and then lets the base class
 * continue.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Common
{
	///<summary>
	///Cause the control to update it's state when certain properties change.
	///</summary>
	public class RVTreeViewItemStateBehavior : ControlBehavior
	{
		/// <summary>
		/// Holds the exact delegate registered for each item, because removal needs the same
		/// instance that was added.
		/// </summary>
		private readonly Dictionary<Control, EventHandler> _handlers = new Dictionary<Control, EventHandler> ();

		#region ControlBehavior Members

		protected internal override Type TargetType
		{
			get
			{
				return typeof (RVTreeViewItem);
			}
		}

		protected override void OnAttach (Control control)
		{
			base.OnAttach (control);
			RVTreeViewItem item = (RVTreeViewItem)control;
			Type keyType = typeof (RVTreeViewItem);
			EventHandler handler = delegate (object d, EventArgs e)
			{
				UpdateState (item, true);
			};

			// Attaching the same item again replaces the stored handler, so only the latest one
			// can later be removed.
			_handlers[item] = handler;

			// Update state when these properties change
			VisualStateBehavior.AddValueChanged (RVTreeViewItem.IsSelectedInBOProperty, keyType, item, handler);

			VisualStateBehavior.AddValueChanged (UIElement.IsMouseOverProperty, keyType, item, handler);
		}

		protected override void OnDetach (Control control)
		{
			base.OnDetach (control);
			RVTreeViewItem item = (RVTreeViewItem)control;
			Type keyType = typeof (RVTreeViewItem);
			EventHandler handler;
			// Items that were never attached, or were already detached, are left alone.
			if (!_handlers.TryGetValue (item, out handler))
			{
				return;
			}
			_handlers.Remove (item);

			// Stop updating state when these properties change
			VisualStateBehavior.RemoveValueChanged (RVTreeViewItem.IsSelectedInBOProperty, keyType, item, handler);

			VisualStateBehavior.RemoveValueChanged (UIElement.IsMouseOverProperty, keyType, item, handler);
		}

		protected override void UpdateState (Control control, bool useTransitions)
		{
			RVTreeViewItem treeViewItem = (RVTreeViewItem)control;

			if (treeViewItem.IsSelectedInBO)
			{
				VisualStateManager.GoToState (treeViewItem, "Selected", useTransitions);
			}
			else
			{
				VisualStateManager.GoToState (treeViewItem, "Unselected", useTransitions);
			}
			
			base.UpdateState (control, useTransitions);
		}

		#endregion
	}
}
