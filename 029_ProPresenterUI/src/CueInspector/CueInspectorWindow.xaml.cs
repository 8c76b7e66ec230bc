/*
 * Hosts the cue inspector in a chromed window. The input action map is resolved at construction,
 * but the XAML is loaded and the keyboard command bindings are rebuilt each time the data context
 * changes. Each bound view model gets shortcuts that forward media actions (in and out points,
 * markers, jumps, play and pause, stepping) to its media control and marker view models. The
 * window also listens to the view model so that a new active media cue can move the selection off
 * a hidden tab. Closing the window closes the hosted inspector and returns focus to the owner.
 */
using ProPresenter.DO.InputActionMap;
using Pro.UI.Commands;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls.Primitives;
using Pro.UI.Controls;
using Pro.UI.DependencyInjection;
using Pro.UI.Utility;
using System.Windows.Input;
using Pro.UI.Controls.Windowing;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.UI.CueInspector
{
	/// <summary>
	/// Interaction logic for CueInspectorWindow.xaml
	/// </summary>
	public partial class CueInspectorWindow : ChromedWindow
	{
		/// <summary>
		/// Defaults to true when no value is set.
		/// </summary>
		public static readonly DependencyProperty HideOnCloseProperty =
			DependencyProperty.Register(
				nameof(HideOnClose),
				typeof(bool),
				typeof(CueInspectorWindow),
				new PropertyMetadata(true));

		public bool HideOnClose
		{
			get => (bool)GetValue(HideOnCloseProperty);
			set => SetValue(HideOnCloseProperty, value);
		}

		private readonly IInputActions _inputActions;

		public CueInspectorWindow()
		{
			_inputActions = UIServiceProvider.GetService<IInputActions>();

			this.DataContextChanged += CueInspectorWindow_DataContextChanged;
		}

		private void CueInspectorWindow_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			// The layout is only loaded when a data context arrives, so a window that never
			// receives one has no inspector content.
			InitializeComponent();
			// Removes the bindings made for the previous view model, whose lambdas captured that
			// model, so shortcuts only reach the current one.
			CommandBindings.Clear();

			if (e.OldValue is ICueInspectorVM oldViewModel)
			{
				// Detaches from the old model so its active cue changes no longer trigger tab
				// checks on this window.
				oldViewModel.PropertyChanged -= CueInspectorVM_PropertyChanged;
			}

			if (e.NewValue is ICueInspectorVM cueInspectorVM)
			{
				cueInspectorVM.PropertyChanged += CueInspectorVM_PropertyChanged;

				// The in point, out point and marker shortcuts can execute only while keyboard
				// focus is outside a text box.
				CommandBindings.Add(
					_inputActions.ProCommon.SetMediaInPoint.BindCommand,
					() => cueInspectorVM?.CIMediaControlVM?.SetMediaInPointCommand?.Invoke(),
					() => Keyboard.FocusedElement is not TextBoxBase,
					() => Keyboard.FocusedElement is TextBoxBase);
				CommandBindings.Add(
					_inputActions.ProCommon.SetMediaOutPoint.BindCommand,
					() => cueInspectorVM?.CIMediaControlVM?.SetMediaOutPointCommand?.Invoke(),
					() => Keyboard.FocusedElement is not TextBoxBase,
					() => Keyboard.FocusedElement is TextBoxBase
					);
				CommandBindings.Add(
					_inputActions.ProCommon.AddMediaMarker.BindCommand,
					() => cueInspectorVM?.PlaybackMarkersVM?.AddMarkerCommand?.Invoke(),
					() => Keyboard.FocusedElement is not TextBoxBase,
					() => Keyboard.FocusedElement is TextBoxBase);

				// Jump to start passes true and jump to end passes false to the same position
				// command. Both need an active media cue.
				CommandBindings.Add(
					_inputActions.ProCommon.PlaybackJumpStart.BindCommand,
					() => cueInspectorVM?.CIMediaControlVM?.GoToCIPositionCommand?.Invoke(true),
					() => cueInspectorVM?.CIMediaControlVM?.ActiveMediaCue is not null);
				CommandBindings.Add(
					_inputActions.ProCommon.PlaybackJumpEnd.BindCommand,
					() => cueInspectorVM?.CIMediaControlVM?.GoToCIPositionCommand?.Invoke(false),
					() => cueInspectorVM?.CIMediaControlVM?.ActiveMediaCue is not null);

				CommandBindings.Add(
					_inputActions.ProCommon.TogglePlaybackState.BindCommand,
					() =>
					{
						// Reads the playing state when the key is pressed, so one shortcut
						// alternates between pause and play.
						if (cueInspectorVM?.CIMediaControlVM?.IsPlaying == true)
							cueInspectorVM.CIMediaControlVM?.PauseCIMediaCommand?.Invoke();
						else
							cueInspectorVM?.CIMediaControlVM?.PlayCIMediaCommand?.Invoke();
					},
					() => cueInspectorVM?.CIMediaControlVM?.ActiveMediaCue is not null);

				CommandBindings.Add(
					_inputActions.ProCommon.PlaybackJumpBack.BindCommand,
					() =>
					{
						// Audio cues and playing media jump back 15 seconds. Paused non-audio
						// media steps backward instead.
						if (cueInspectorVM?.ActiveMediaCue?.MediaCue?.MediaAction?.IsAudioMedia == true
							|| cueInspectorVM?.CIMediaControlVM?.IsPlaying == true)
						{
							cueInspectorVM?.CIMediaControlVM?.JumpBack15SecondsCommand?.Invoke();
						}
						else
						{
							cueInspectorVM?.CIMediaControlVM?.StepCIMediaBackwardCommand?.Invoke();
						}
					},
					() => cueInspectorVM?.CIMediaControlVM?.ActiveMediaCue is not null);
				CommandBindings.Add(
					_inputActions.ProCommon.PlaybackJumpForward.BindCommand,
					() =>
					{
						// Mirrors the backward rule: audio or playing media jumps forward 15
						// seconds, otherwise it steps forward.
						if (cueInspectorVM?.ActiveMediaCue?.MediaCue?.MediaAction?.IsAudioMedia == true
							|| cueInspectorVM?.CIMediaControlVM?.IsPlaying == true)
						{
							cueInspectorVM?.CIMediaControlVM?.JumpForward15SecondsCommand?.Invoke();
						}
						else
						{
							cueInspectorVM?.CIMediaControlVM?.StepCIMediaForwardCommand?.Invoke();
						}
					},
					() => cueInspectorVM?.CIMediaControlVM?.ActiveMediaCue is not null);
			}
		}

		private void CueInspectorVM_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only a change of the active media cue can change which tabs are shown, so other
			// property changes are ignored.
			if (e.PropertyName == nameof(ICueInspectorVM.ActiveMediaCue))
				CheckSelectedTabAvailability();
		}

		private void CheckSelectedTabAvailability()
		{
			if (DataContext is ICueInspectorVM cueInspectorVM &&
				cueInspectorVM.ActiveMediaCue is not null &&
				RightContent is FrameworkElement containerView)
			{
				// Check to make sure the currently selected tab is displayed. If
				// it's not (meaning the tab was hidden because there is no media,
				// for example), we need to select a different tab.
				var selectedTab = containerView.FindVisualChildren<BorderlessRadioToggleButton>()
					.FirstOrDefault(c => c.IsChecked == true);

				// Only Visibility.Hidden is checked, not Collapsed. If the checked tab is hidden,
				// the active tab resets to 0. No check runs when there is no active cue.
				if (selectedTab?.Visibility == Visibility.Hidden)
					cueInspectorVM.ActiveTab = 0;
			}
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			// The inspector is closed through its command before focus moves back to the owner and
			// the base close runs.
			CueInspector?.CloseCI();
			Owner?.Focus();
			base.OnClosing(e);
		}
	}
}
