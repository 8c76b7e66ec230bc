/*
 * Shows the editing popover for an action and tears it down again. Stream media and editable audio
 * streams go to the stream window instead, and media actions without live video show nothing. Any
 * other action gets the view that the content provider returns for its type, and that view's model
 * receives a fresh ActionDialogContext before the view is wrapped in a popup. One popup is kept at
 * a time, and teardown calls OnDone on the old content so its edit reaches the other repositories.
 * A caller's lifetime object is held by the shown popup and disposed at teardown.
 */
using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using Pro.Common.Components;
using Pro.Common.Logging;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Media;
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using Pro.UI.Components;
using Pro.DO.Triggering;
using ProPresenter.UI.ActionPalette.ActionDialogs;
using ProPresenter.UI.ViewModels;
using Pro.UI.Controls;
using ProPresenter.DO.Media.HlsStream;

namespace ProPresenter.ViewModels.Actions;

public class ActionDialogVM : NotifyPropertyChangedBase
{
	public event Action Closed;

	private IPopup _dialog;
	private IDisposable _requestLifetime;
	private readonly IActionDialogContentProvider _provider;
	private readonly IHlsStreamWindowProvider _hlsStreamWindowProvider;

	public ActionDialogVM(IActionDialogContentProvider provider, IHlsStreamWindowProvider hlsStreamWindowProvider)
	{
		_provider = provider;
		_hlsStreamWindowProvider = hlsStreamWindowProvider;
	}

	/// <summary>
	/// The finally block disposes requestLifetime whenever no popup took it over, including when
	/// showing throws.
	/// </summary>
	public void ShowActionDialog(FrameworkElement placementTarget, IAction action, IActionRepository actionStore, IEnumerable<IActionRepository> otherActionStores, PlacementMode placementMode = PlacementMode.Bottom, HorizontalAlignment horizontalAlignment = HorizontalAlignment.Center, VerticalAlignment verticalAlignment = VerticalAlignment.Stretch, IDisposable requestLifetime = null)
	{
		var shown = false;

		try
		{
			shown = TryShowActionDialog(placementTarget, action, actionStore, otherActionStores, placementMode, horizontalAlignment, verticalAlignment, requestLifetime);
		}
		finally
		{
			if (!shown)
				requestLifetime?.Dispose();
		}
	}

	/// <summary>
	/// Retargets the current popup and opens it, which lets a popup created without a target appear
	/// later; with no popup it does nothing.
	/// </summary>
	public void UpdatePlacementTarget(FrameworkElement placementTarget)
	{
		if (_dialog is null)
			return;

		_dialog.PlacementTarget = placementTarget;
		_dialog.IsOpen = true;
	}

	private bool TryShowActionDialog(
		FrameworkElement placementTarget,
		IAction action,
		IActionRepository actionStore,
		IEnumerable<IActionRepository> otherActionStores,
		PlacementMode placementMode,
		HorizontalAlignment horizontalAlignment,
		VerticalAlignment verticalAlignment,
		IDisposable requestLifetime)
	{
		// Stream media is edited in the stream window instead of the popover.
		if (action is MediaAction mediaAction && mediaAction.Media is HlsStreamMedia hlsStreamMedia)
		{
			// Only streams without a Provider value are opened for editing; either way false is
			// returned, so no popover appears and the caller disposes the lifetime.
			if (string.IsNullOrEmpty(hlsStreamMedia.Provider))
			{
				var result = _hlsStreamWindowProvider.EditStream(hlsStreamMedia.Url, mediaAction.Name, HlsStreamKind.Video, HlsStreamDestination.Action);
				if (result is not null)
					result.ApplyEditTo(mediaAction);
			}
			return false;
		}

		// Editable audio streams are edited in the stream window as well.
		if (action is MediaAction audioDeviceAction && audioDeviceAction.IsEditableAudioStream && audioDeviceAction.AudioMedia is { } audioMedia)
		{
			var result = _hlsStreamWindowProvider.EditStream(audioMedia.StreamUrl, audioDeviceAction.Name, HlsStreamKind.Audio, HlsStreamDestination.Action);
			if (result is not null)
				result.ApplyEditTo(audioDeviceAction);
			return false;
		}

		// Live Video
		if (action is MediaAction { LiveVideo: null })
			return false;

		var type = action?.ActionType;
		var content = _provider.GetContent(type);
		if (content is null)
			return false;

		content.Placement = placementMode;

		// Alert the content
		if (content.DataContext is ActionDialogContentVM contentDataContext)
		{
			var context = new ActionDialogContext(actionStore, action, otherActionStores);
			contentDataContext.SetContext(context);
		}

		// Tearing down first runs OnDone on the previous content and disposes its lifetime before
		// the new popup replaces _dialog.
		TeardownDialog();
		SetupDialog(content, placementMode, horizontalAlignment, verticalAlignment, placementTarget, requestLifetime);
		return true;
	}

	private void Dialog_Closed(object sender, EventArgs e)
	{
		try
		{
			// The finally block makes sure Closed is raised even if teardown throws.
			TeardownDialog();
		}
		finally
		{
			Closed?.Invoke();
		}
	}

	private void TeardownDialog()
	{
		if (_dialog is null)
			return;

		// Unsubscribing first keeps a later Closed from the old popup from reaching this view
		// model after it has been replaced.
		_dialog.Closed -= Dialog_Closed;
		_requestLifetime?.Dispose();
		_requestLifetime = null;

		if (_dialog.Child is ActionDialogBase oldContent && oldContent.DataContext is ActionDialogContentVM oldContentDataContext)
		{
			oldContentDataContext.OnDone();
		}

		_dialog.Child = null;
		_dialog = null;
	}

	private void SetupDialog(ActionDialogBase content, PlacementMode placementMode, HorizontalAlignment horizontalAlignment, VerticalAlignment verticalAlignment, FrameworkElement placementTarget, IDisposable requestLifetime)
	{
		_dialog = _provider.CreatePopup(content);
		_requestLifetime = requestLifetime;
		_dialog.Closed += Dialog_Closed;
		_dialog.Placement = placementMode;
		_dialog.HorizontalAlignment = horizontalAlignment;
		_dialog.VerticalAlignment = verticalAlignment;
		_dialog.PlacementTarget = placementTarget;
		// Without a target the popup is created but stays closed until UpdatePlacementTarget
		// supplies one.
		if (placementTarget is not null)
		{
			_dialog.IsOpen = true;
		}
	}
}
