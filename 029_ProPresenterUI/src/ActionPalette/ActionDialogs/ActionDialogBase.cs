/*
 * Base for action dialog content. It holds a Placement value and Accept and Cancel events, which
 * subclasses raise through OnAccept and OnCancel. Accepting also calls OnDone on the data context
 * when that context implements IActionDialogContext.
 */
using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using CommunityToolkit.Mvvm.Input;
using Pro.Common;
using Pro.UI.Components;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.UI.ActionPalette.ActionDialogs;

public abstract class ActionDialogBase : System.Windows.Controls.UserControl, IDialogContent {

	public PlacementMode Placement {
		get => (PlacementMode)GetValue(PlacementProperty);
		set => SetValue(PlacementProperty, value);
	}

	public static readonly DependencyProperty PlacementProperty =
		DependencyProperty.Register(nameof(Placement), typeof(PlacementMode), typeof(ActionDialogBase));

	public event Action? Accept;
	public event Action? Cancel;

	protected ActionDialogBase() {
		// Subscribed in the constructor, so this handler runs ahead of any Accept handler added
		// later.
		Accept += ActionDialogBase_Accept;
	}

	protected void OnAccept() {
		Accept?.Invoke();
	}

	protected void OnCancel() {
		// Nothing in this class handles Cancel; only outside subscribers react to it.
		Cancel?.Invoke();
	}

	private void ActionDialogBase_Accept() {
		(DataContext as IActionDialogContext)?.OnDone();
	}
}
