/*
 * Describes the bindable transport state of one playback stream: enabled and connecting flags,
 * current and remaining time as values and as text, the nearest marker times and colours,
 * duration, media status and name, and a change-notifying marker list. Auto-advance progress and
 * the step-forward positions describe where playback steps forward along the timeline. Commands
 * cover play, pause, scrubbing, 15-second jumps, marker selection and marker editing with copy,
 * cut, paste, duplicate and delete. Two events let the owner react to undo stack changes and to
 * requests for an action dialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Media;

using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Time;
using Pro.DO.Triggering;
using Pro.UI.Components;

using ProPresenter.DO.Actions;
using ProPresenter.DO.Media;
using ProPresenter.UI.ViewModels.CueInspector;
using ProPresenter.UI.ViewModels;


namespace ProPresenter.UI.ViewModels.TransportStatus
{
	public interface IPlaybackStatusVM : INotifyPropertyChanged
	{
		#region StatusBits

		/// <summary>
		/// These are read-only status bits; callers cannot toggle them through this interface.
		/// </summary>
		public bool							IsEnabled					{ get; }
		public bool							IsConnecting				{ get; }
		public bool							ShowsElapsedTime			{ get; }

		/// <summary>
		/// This is the only settable time value here; RemainingTime and Duration are read-only.
		/// </summary>
		public TimeSlice					CurrentTime					{ get; set; }
		public string						CurrentTimeStr				{ get; }

		public string						PreviousMarkerTimeStr		{ get; }
		public Color						PreviousMarkerColor			{ get; }

		public TimeSlice					RemainingTime				{ get; }
		public string						RemainingTimeStr			{ get; }

		public string						NextMarkerTimeStr			{ get; }
		public Color						NextMarkerColor				{ get; }

		public TimeSlice					Duration					{ get; }

		public MediaStatus					PlaybackStatus				{ get; }
		/// <summary>
		/// Nullable, so bindings must handle the case where no triggered media is reported.
		/// </summary>
		public MediaBase?					TriggeredMedia				{ get; }

		public string						MediaName					{ get; }

		/// <summary>
		/// Change-notifying sequence, so views can follow marker changes without reading the
		/// property again.
		/// </summary>
		public INotifyEnumerableChanged<IPlaybackMarkerItemVM>	PlaybackMarkers	{ get; }

		/// <summary>
		/// Gets whether or not the presentation will automatically
		/// step forward after playback completes.
		/// </summary>
		public bool							WillAutoAdvance				{ get; }

		/// <summary>
		/// Gets the remaining percentage of presentation playback
		/// time before the presentation automatically steps forward.
		/// </summary>
		public double						AutoAdvanceProgress			{ get; }



		/// <summary>
		/// Gets the step forward position along the timeline.
		/// </summary>
		public double						StepForwardPosition			{ get; }

		/// <summary>
		/// Gets the positions of the step forward intervals along the timeline.
		/// </summary>
		public System.Collections.Generic.IEnumerable<double>	StepPositionIntervals { get; }
		public IActionsMenuVM ActionsMenuVM { get; }
		#endregion

		#region Handler properties

		/// <summary>
		/// Settable and nullable, so a caller can clear it when no element should host the context
		/// menu.
		/// </summary>
		public System.Windows.FrameworkElement? ContextMenuTarget { get; set; }

		public Color SelectedMarkerColor { get; set; }
		public string SelectedMarkerName { get; set; }

		#endregion

		#region Playback commands

		/// <summary>
		/// Marker commands take the marker item as a typed parameter rather than as an untyped
		/// object.
		/// </summary>
		public Pro.UI.Components.ICommand<IPlaybackMarkerItemVM>                       SelectMarkerCommand           { get; }
		/// <summary>
		/// The parameter is a nullable TimeSlice, so the command contract allows null to be passed.
		/// </summary>
		public Pro.UI.Components.ICommand<TimeSlice?>                                  SetContextMenuPositionCommand { get; }

		public ICommand                                       MoveToPlayheadCommand         { get; }
		public ICommand                                       GotoPositionCommand           { get; }

		public ICommand                                       PlayCommand					{ get; }
		public ICommand                                       PauseCommand					{ get; }
		/// <summary>
		/// The begin, scrub and end commands share the TimeSlice parameter type, so a drag can pass
		/// the same kind of time value at each stage.
		/// </summary>
		public Pro.UI.Components.ICommand<TimeSlice>                                   BeginScrubCommand				{ get; }
		public Pro.UI.Components.ICommand<TimeSlice>                                   ScrubCommand					{ get; }
		public Pro.UI.Components.ICommand<TimeSlice>                                   EndScrubCommand				{ get; }

		/// <summary>
		/// The jump distance is fixed, so these plain ICommand instances take no parameter for it.
		/// </summary>
		public ICommand                                       JumpBack15SecondsCommand		{ get; }
		public ICommand                                       JumpForward15SecondsCommand	{ get; }

		/// <summary>
		/// Sets step forward position along the timeline.
		/// </summary>
		public Pro.UI.Components.ICommand<double>                                      SetStepForwardPositionCommand { get; }

		/// <summary>
		/// Takes the marker to jump to directly, unlike the parameterless add and open commands
		/// below.
		/// </summary>
		public Pro.UI.Components.ICommand<IPlaybackMarkerItemVM>                       JumpToPlaybackMarkerCommand   { get; }
		public ICommand                                       AddPlaybackMarkerCommand		{ get; }
		public ICommand                                       OpenPlaybackMarkersCommand	{ get; }

		/// <summary>
		/// These clipboard-style commands are untyped, so the markers they act on are not passed as
		/// a parameter.
		/// </summary>
		public ICommand                                       CopyMarkersCommand            { get; }
		public ICommand                                       CutMarkersCommand             { get; }
		public ICommand                                       PasteMarkersCommand           { get; }
		public ICommand                                       DuplicateMarkersCommand		{ get; }
		public ICommand                                       DeleteMarkersCommand			{ get; }

		/// <summary>
		/// Subscribers receive an UndoStack and return nothing.
		/// </summary>
		public event Action<UndoStack>? StackChanged;

		public ICommand GotFocusCommand { get; }
		/// <summary>
		/// Handlers receive a FrameworkElement, an IAction, a nullable IActionRepository and a
		/// sequence of IActionRepository values; only the single repository may be null.
		/// </summary>
		public event Action<System.Windows.FrameworkElement, IAction, IActionRepository?,
				System.Collections.Generic.IEnumerable<IActionRepository>>? ShowActionDialog;
		#endregion
	}
}
