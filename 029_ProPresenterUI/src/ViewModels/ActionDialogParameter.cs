using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls.Primitives;
using Pro.DO.Triggering;
using ProPresenter.DO.Actions;

namespace ProPresenter.UI.ViewModels;

/// <summary>
/// What the action editor opens for: the action, the holder it belongs to and the other selected
/// holders, and where the dialog is placed relative to the element it is shown for.
/// </summary>
public record ActionDialogParameter(
	FrameworkElement? PlacementTarget,
	IAction Action,
	IActionRepository? Repository,
	IEnumerable<IActionRepository>? OtherRepositories,
	PlacementMode Placement,
	HorizontalAlignment HorizontalAlignment,
	VerticalAlignment VerticalAlignment);
