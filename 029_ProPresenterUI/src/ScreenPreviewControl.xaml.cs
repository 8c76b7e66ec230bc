/*
 * Declares the bindable inputs of a screen preview: a flag for showing one button, a command that
 * acts on a clear group, and a set of parameterless clear commands. Every member wraps a
 * dependency property, so a parent supplies values through bindings and the markup reads them. No
 * logic runs here beyond loading the markup in the constructor.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using ProPresenter.DO.ClearGroups;
using Pro.UI.Components;

namespace ProPresenter.UI;

public partial class ScreenPreviewControl : UserControl
{
	/// <summary>
	/// Reads and writes go through the registered property, so values set by bindings, styles or
	/// SetValue all show up here.
	/// </summary>
	public bool ShowGTNTButton
	{
		get => (bool) GetValue(ShowGTNTButtonProperty);
		set => SetValue(ShowGTNTButtonProperty, value);
	}
	/// <summary>
	/// Defaults to false and binds two-way by default, so a binding without an explicit Mode writes
	/// changes made inside this control back to its source.
	/// </summary>
	public static readonly DependencyProperty ShowGTNTButtonProperty =
		DependencyProperty.Register(nameof(ShowGTNTButton), typeof(bool), typeof(ScreenPreviewControl), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

	public ICommand<ClearGroup> TriggerClearGroupCommand
	{
		get => (ICommand<ClearGroup>) GetValue(TriggerClearGroupCommandProperty);
		set => SetValue(TriggerClearGroupCommandProperty, value);
	}
	/// <summary>
	/// Defaults to null. The clear commands below also have no metadata and stay null until they
	/// are bound.
	/// </summary>
	public static readonly DependencyProperty TriggerClearGroupCommandProperty =
		DependencyProperty.Register(nameof(TriggerClearGroupCommand), typeof(ICommand<ClearGroup>), typeof(ScreenPreviewControl));

	public ICommand ClearAllCommand
	{
		get => (ICommand) GetValue(ClearAllCommandCommandProperty);
		set => SetValue(ClearAllCommandCommandProperty, value);
	}
	/// <summary>
	/// The field name differs from the property, but the registration uses nameof(ClearAllCommand).
	/// Bindings and markup therefore refer to it as ClearAllCommand, not by the field name.
	/// </summary>
	public static readonly DependencyProperty ClearAllCommandCommandProperty =
		DependencyProperty.Register(nameof(ClearAllCommand), typeof(ICommand), typeof(ScreenPreviewControl));

	public ICommand ClearAudioCommand
	{
		get => (ICommand) GetValue(ClearAudioCommandProperty);
		set => SetValue(ClearAudioCommandProperty, value);
	}
	public static readonly DependencyProperty ClearAudioCommandProperty =
		DependencyProperty.Register(nameof(ClearAudioCommand), typeof(ICommand), typeof(ScreenPreviewControl));

	public ICommand ClearMessagesCommand
	{
		get => (ICommand) GetValue(ClearMessagesCommandProperty);
		set => SetValue(ClearMessagesCommandProperty, value);
	}
	public static readonly DependencyProperty ClearMessagesCommandProperty =
		DependencyProperty.Register(nameof(ClearMessagesCommand), typeof(ICommand), typeof(ScreenPreviewControl));

	public ICommand ClearPropsCommand
	{
		get => (ICommand) GetValue(ClearPropsCommandProperty);
		set => SetValue(ClearPropsCommandProperty, value);
	}
	public static readonly DependencyProperty ClearPropsCommandProperty =
		DependencyProperty.Register(nameof(ClearPropsCommand), typeof(ICommand), typeof(ScreenPreviewControl));

	public ICommand ClearAnnouncementCommand
	{
		get => (ICommand) GetValue(ClearAnnouncementCommandProperty);
		set => SetValue(ClearAnnouncementCommandProperty, value);
	}
	public static readonly DependencyProperty ClearAnnouncementCommandProperty =
		DependencyProperty.Register(nameof(ClearAnnouncementCommand), typeof(ICommand), typeof(ScreenPreviewControl));

	public ICommand ClearSlideCommand
	{
		get => (ICommand) GetValue(ClearSlideCommandProperty);
		set => SetValue(ClearSlideCommandProperty, value);
	}
	public static readonly DependencyProperty ClearSlideCommandProperty =
		DependencyProperty.Register(nameof(ClearSlideCommand), typeof(ICommand), typeof(ScreenPreviewControl));

	public ICommand ClearBackgroundCommand
	{
		get => (ICommand) GetValue(ClearBackgroundCommandProperty);
		set => SetValue(ClearBackgroundCommandProperty, value);
	}
	public static readonly DependencyProperty ClearBackgroundCommandProperty =
		DependencyProperty.Register(nameof(ClearBackgroundCommand), typeof(ICommand), typeof(ScreenPreviewControl));

	public ICommand ClearVideoInputCommand
	{
		get => (ICommand) GetValue(ClearVideoInputCommandProperty);
		set => SetValue(ClearVideoInputCommandProperty, value);
	}
	public static readonly DependencyProperty ClearVideoInputCommandProperty =
		DependencyProperty.Register(nameof(ClearVideoInputCommand), typeof(ICommand), typeof(ScreenPreviewControl));

	public ScreenPreviewControl()
	{
		// Loads the paired markup. The properties hold their defaults until a parent binding
		// supplies values.
		InitializeComponent();
	}
}
