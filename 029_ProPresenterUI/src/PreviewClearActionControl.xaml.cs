/*
 * Lets a parent bind an array of clear groups and a set of clear commands to this preview control,
 * and tracks which clear group the mouse is over. Each public property wraps a registered
 * dependency property with no metadata, so it defaults to null until it is bound. Mouse handlers
 * on clear group buttons set the private hovered group from the button's data context. They reset
 * it to null when the pointer leaves.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ProPresenter.DO.ClearGroups;
using Pro.UI.Components;

namespace ProPresenter.UI;

public partial class PreviewClearActionControl : UserControl
{
	// Clear button groups
	public ClearGroup[] ClearGroups
	{
		get => (ClearGroup[]) GetValue(ClearGroupsProperty);
		set => SetValue(ClearGroupsProperty, value);
	}
	/// <summary>
	/// Replacing the array raises a change notification, but changing its elements in place does
	/// not.
	/// </summary>
	public static readonly DependencyProperty ClearGroupsProperty =
		DependencyProperty.Register(nameof(ClearGroups), typeof(ClearGroup[]), typeof(PreviewClearActionControl));

	/// <summary>
	/// Generic over ClearGroup, unlike the plain ICommand clear commands that follow.
	/// </summary>
	public ICommand<ClearGroup> TriggerClearGroupCommand
	{
		get => (ICommand<ClearGroup>) GetValue(TriggerClearGroupCommandProperty);
		set => SetValue(TriggerClearGroupCommandProperty, value);
	}
	public static readonly DependencyProperty TriggerClearGroupCommandProperty =
		DependencyProperty.Register(nameof(TriggerClearGroupCommand), typeof(ICommand<ClearGroup>), typeof(PreviewClearActionControl));

	/// <summary>
	/// Each clear command below repeats one pattern: a wrapper that casts GetValue, with a property
	/// registered under the wrapper's name so that markup bindings find it by that name.
	/// </summary>
	public ICommand ClearAllCommand
	{
		get => (ICommand) GetValue(ClearAllCommandProperty);
		set => SetValue(ClearAllCommandProperty, value);
	}
	public static readonly DependencyProperty ClearAllCommandProperty =
		DependencyProperty.Register(nameof(ClearAllCommand), typeof(ICommand), typeof(PreviewClearActionControl));

	public ICommand ClearAudioCommand
	{
		get => (ICommand) GetValue(ClearAudioCommandProperty);
		set => SetValue(ClearAudioCommandProperty, value);
	}
	public static readonly DependencyProperty ClearAudioCommandProperty =
		DependencyProperty.Register(nameof(ClearAudioCommand), typeof(ICommand), typeof(PreviewClearActionControl));

	public ICommand ClearMessagesCommand
	{
		get => (ICommand) GetValue(ClearMessagesCommandProperty);
		set => SetValue(ClearMessagesCommandProperty, value);
	}
	public static readonly DependencyProperty ClearMessagesCommandProperty =
		DependencyProperty.Register(nameof(ClearMessagesCommand), typeof(ICommand), typeof(PreviewClearActionControl));

	public ICommand ClearPropsCommand
	{
		get => (ICommand) GetValue(ClearPropsCommandProperty);
		set => SetValue(ClearPropsCommandProperty, value);
	}
	public static readonly DependencyProperty ClearPropsCommandProperty =
		DependencyProperty.Register(nameof(ClearPropsCommand), typeof(ICommand), typeof(PreviewClearActionControl));

	public ICommand ClearAnnouncementCommand
	{
		get => (ICommand) GetValue(ClearAnnouncementCommandProperty);
		set => SetValue(ClearAnnouncementCommandProperty, value);
	}
	public static readonly DependencyProperty ClearAnnouncementCommandProperty =
		DependencyProperty.Register(nameof(ClearAnnouncementCommand), typeof(ICommand), typeof(PreviewClearActionControl));

	public ICommand ClearSlideCommand
	{
		get => (ICommand) GetValue(ClearSlideCommandProperty);
		set => SetValue(ClearSlideCommandProperty, value);
	}
	public static readonly DependencyProperty ClearSlideCommandProperty =
		DependencyProperty.Register(nameof(ClearSlideCommand), typeof(ICommand), typeof(PreviewClearActionControl));

	public ICommand ClearBackgroundCommand
	{
		get => (ICommand) GetValue(ClearBackgroundCommandProperty);
		set => SetValue(ClearBackgroundCommandProperty, value);
	}
	public static readonly DependencyProperty ClearBackgroundCommandProperty =
		DependencyProperty.Register(nameof(ClearBackgroundCommand), typeof(ICommand), typeof(PreviewClearActionControl));

	public ICommand ClearVideoInputCommand
	{
		get => (ICommand) GetValue(ClearVideoInputCommandProperty);
		set => SetValue(ClearVideoInputCommandProperty, value);
	}
	public static readonly DependencyProperty ClearVideoInputCommandProperty =
		DependencyProperty.Register(nameof(ClearVideoInputCommand), typeof(ICommand), typeof(PreviewClearActionControl));

	// Mouse over clear group.
	private ClearGroup MouseOverClearGroup
	{
		get => (ClearGroup) GetValue(MouseOverClearGroupProperty);
		set => SetValue(MouseOverClearGroupProperty, value);
	}
	/// <summary>
	/// This is private, so only this control's handlers set it, but as a dependency property its
	/// changes still notify bindings.
	/// </summary>
	private static readonly DependencyProperty MouseOverClearGroupProperty =
		DependencyProperty.Register(nameof(MouseOverClearGroup), typeof(ClearGroup), typeof(PreviewClearActionControl));

	/// <summary>
	/// Initialize.
	/// </summary>
	public PreviewClearActionControl()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Runs on every mouse move, not once on entry. Setting the same group again raises no change
	/// because a dependency property ignores equal values.
	/// </summary>
	private void ClearGroupButton_MouseMove(object sender, MouseEventArgs e)
	{
		var button = sender as Button;
		if (button == null)
			return;

		var clearGroup = button.DataContext as ClearGroup;
		// If the sender is not a Button, or its data context is not a ClearGroup, the previous
		// hover value stays in place rather than being cleared.
		if (clearGroup == null)
			return;

		MouseOverClearGroup = clearGroup;
	}

	private void ClearGroupButton_MouseLeave(object sender, MouseEventArgs e)
	{
		// Clears the value unconditionally, so no group stays marked once the pointer leaves a
		// button.
		MouseOverClearGroup = null;
	}
}
