/*
 * Hosts playback marker editing as dependency properties for markup to bind: the marker
 * collection, the color and name for a marker, and the commands for adding, moving and selecting
 * markers and for positioning the context menu. Its only code-behind logic tracks which marker
 * element a context menu was opened on. The Opened handler stores that element in
 * ContextMenuTarget and the Closed handler clears it, so this code sets a target only while such a
 * menu is open. Anything that depends on the target should read it between those two events.
 */
using Pro.Common.Collections;
using Pro.Common.Time;
using Pro.UI.Components;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.CueInspector;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace ProPresenter.UI.CueInspector;

public partial class CIMediaController : UserControl
{
	/// <summary>
	/// Registered without metadata, so it is null until bound.
	/// </summary>
	public static readonly DependencyProperty PlaybackMarkersProperty = DependencyProperty.Register("PlaybackMarkers", typeof(INotifyEnumerableChanged<IPlaybackMarkerItemVM>), typeof(CIMediaController));
	/// <summary>
	/// default(Color) has every channel at zero, including alpha, so the default marker color is
	/// fully transparent.
	/// </summary>
	public static readonly DependencyProperty MarkerColorProperty = DependencyProperty.Register("MarkerColor", typeof(Color), typeof(CIMediaController), new PropertyMetadata(default(Color)));
	public static readonly DependencyProperty MarkerNameProperty = DependencyProperty.Register("MarkerName", typeof(string), typeof(CIMediaController));
	public static readonly DependencyProperty AddPlaybackMarkerCommandProperty = DependencyProperty.Register("AddPlaybackMarkerCommand", typeof(ICommand), typeof(CIMediaController));
	public static readonly DependencyProperty MoveToPlayheadCommandProperty = DependencyProperty.Register("MoveToPlayheadCommand", typeof(ICommand), typeof(CIMediaController));
	public static readonly DependencyProperty ActionsMenuVMProperty = DependencyProperty.Register("ActionsMenuVM", typeof(IActionsMenuVM), typeof(CIMediaController));
	/// <summary>
	/// The command is typed over IPlaybackMarkerItemVM, so the marker view model is its parameter.
	/// </summary>
	public static readonly DependencyProperty SelectMarkerCommandProperty = DependencyProperty.Register("SelectMarkerCommand", typeof(ICommand<IPlaybackMarkerItemVM>), typeof(CIMediaController));
	/// <summary>
	/// The parameter is a nullable TimeSlice, so the command can also be invoked with no time at
	/// all.
	/// </summary>
	public static readonly DependencyProperty SetContextMenuPositionCommandProperty = DependencyProperty.Register("SetContextMenuPositionCommand", typeof(ICommand<TimeSlice?>), typeof(CIMediaController));
	/// <summary>
	/// This code writes it only through SetCurrentValue in the menu handlers, which changes the
	/// effective value without replacing a binding or local value set on it.
	/// </summary>
	public static readonly DependencyProperty ContextMenuTargetProperty = DependencyProperty.Register("ContextMenuTarget", typeof(FrameworkElement), typeof(CIMediaController));

	public INotifyEnumerableChanged<IPlaybackMarkerItemVM> PlaybackMarkers
	{
		get { return (INotifyEnumerableChanged<IPlaybackMarkerItemVM>)GetValue(PlaybackMarkersProperty); }
		set { SetValue(PlaybackMarkersProperty, value); }
	}
	public Color MarkerColor
	{
		get { return (Color)GetValue(MarkerColorProperty); }
		set { SetValue(MarkerColorProperty, value); }
	}
	public string MarkerName
	{
		get { return (string)GetValue(MarkerNameProperty); }
		set { SetValue(MarkerNameProperty, value); }
	}
	public ICommand AddPlaybackMarkerCommand
	{
		get { return (ICommand)GetValue(AddPlaybackMarkerCommandProperty); }
		set { SetValue(AddPlaybackMarkerCommandProperty, value); }
	}
	public ICommand MoveToPlayheadCommand
	{
		get { return (ICommand)GetValue(MoveToPlayheadCommandProperty); }
		set { SetValue(MoveToPlayheadCommandProperty, value); }
	}
	public IActionsMenuVM ActionsMenuVM
	{
		get { return (IActionsMenuVM)GetValue(ActionsMenuVMProperty); }
		set { SetValue(ActionsMenuVMProperty, value); }
	}
	public ICommand<IPlaybackMarkerItemVM> SelectMarkerCommand
	{
		get { return (ICommand<IPlaybackMarkerItemVM>)GetValue(SelectMarkerCommandProperty); }
		set { SetValue(SelectMarkerCommandProperty, value); }
	}
	public ICommand<TimeSlice?> SetContextMenuPositionCommand
	{
		get { return (ICommand<TimeSlice?>)GetValue(SetContextMenuPositionCommandProperty); }
		set { SetValue(SetContextMenuPositionCommandProperty, value); }
	}
	public FrameworkElement ContextMenuTarget
	{
		get { return (FrameworkElement)GetValue(ContextMenuTargetProperty); }
		set { SetValue(ContextMenuTargetProperty, value); }
	}

	public CIMediaController()
	{
		InitializeComponent();
	}

	/// <summary>
	/// The pattern checks skip a menu that is not a ContextMenu, whose placement target is not a
	/// FrameworkElement, or whose DataContext is not a marker view model. In any of those cases
	/// ContextMenuTarget is left unchanged.
	/// </summary>
	private void MarkerMenu_Opened(object sender, RoutedEventArgs e)
	{
		if (sender is ContextMenu menu
			&& menu.PlacementTarget is FrameworkElement target
			&& target.DataContext is IPlaybackMarkerItemVM)
		{
			// SetCurrentValue is used instead of the property setter so that a binding on
			// ContextMenuTarget survives the update.
			SetCurrentValue(ContextMenuTargetProperty, target);
		}
	}

	/// <summary>
	/// Clears the target on every close, whatever the menu was opened on, so an element from an
	/// earlier menu is not left behind.
	/// </summary>
	private void MarkerMenu_Closed(object sender, RoutedEventArgs e)
	{
		SetCurrentValue(ContextMenuTargetProperty, null);
	}
}
