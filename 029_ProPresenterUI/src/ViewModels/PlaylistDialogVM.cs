/*
 * Defines one dialog content view model for each action kind: playlist, macro, prop, slide
 * destination, stage display, timer and audio input, all deriving from ActionDialogContentVM. Most
 * of them cast the current Action to their own action type and return null or do nothing when the
 * cast fails. The lists shown in each dialog come from the resource service, DataVault or
 * OutputVault, and the selection commands write the choice back onto the action. When the dialog
 * context changes, the OnContextChanged overrides raise PropertyChanged for derived properties.
 * Some of them also move the RaiseLinkedValues handler from the old action to the new one, so
 * later edits to the action refresh the linked properties.
 */
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using Pro.Common.Collections;
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.DO.Triggering;

namespace ProPresenter.UI.ViewModels
{
	/// <summary>
	/// The <see cref="ActionDialogContentView"/> content view model for <see cref="PlaylistAction"/> actions.
	/// </summary>
	public class PlaylistDialogVM : ActionDialogContentVM
	{
		private readonly IProPresenterResourceService _resources;


		/// <summary>
		/// The action type picks the source: VISUAL_PLAYLIST gives the visual playlists and
		/// AUDIO_PLAYLIST the audio ones. Any other type, or no action at all, gives null.
		/// </summary>
		public INotifyEnumerableChanged<IPlaylist<MediaCue>> Playlists { get { return Action?.ActionType == ActionType.VISUAL_PLAYLIST ? _resources.VisualPlaylists : Action?.ActionType == ActionType.AUDIO_PLAYLIST ? _resources.AudioPlaylists : null; } }

		public IPlaylist<MediaCue> SelectedPlaylist
		{
			// Searches the playlists returned by PlaylistHelper.GetPlaylists, passing
			// FirstOrDefaultBy one predicate that matches the stored ID and one that matches the
			// stored name.
			get { return PlaylistAction == null ? null : PlaylistHelper.GetPlaylists(Playlists).FirstOrDefaultBy(p => p.ID == PlaylistAction.PlaylistID, p => p.Name == PlaylistAction.PlaylistName); }
			// The chosen playlist's ID and name are stored on the action, and the notification
			// makes bindings read the getter again.
			set { PlaylistAction?.SetIdentifier(value.ID, value.Name); OnPropertyChanged(nameof(SelectedPlaylist)); }
		}

		public PlaylistAction PlaylistAction { get { return Action as PlaylistAction; } }


		public PlaylistDialogVM(IProPresenterResourceService resources)
		{
			_resources = resources;
		}

		protected override void OnContextChanged(ActionDialogContext oldValue, ActionDialogContext newValue)
		{
			// Both properties are derived from the current action, so they must be raised again
			// whenever the context replaces it.
			OnPropertyChanged(nameof(Playlists));
			OnPropertyChanged(nameof(SelectedPlaylist));
			base.OnContextChanged(oldValue, newValue);
		}
	}
}

namespace ProPresenter.UI.ViewModels
{
	/// <summary>
	/// The <see cref="ActionDialogContentView"/> content view model for <see cref="MacroAction"/> actions.
	/// </summary>
	public class MacroDialogVM : ActionDialogContentVM
	{
		public IEnumerable<ProPresenter.DO.Macros.ProPresenterMacro> Macros { get { return DataVault.Macros; } }

		public Pro.UI.Components.ICommand<ProPresenter.DO.Macros.ProPresenterMacro> SelectMacroCommand
		{
			// A new RelayCommand is built on every read, and its can-execute check asks
			// ActionStore.CanAssignData whether this macro may go on the current action.
			get { return new Pro.UI.Components.RelayCommand<ProPresenter.DO.Macros.ProPresenterMacro>(OnSelectMacroCommand, (m) => ActionStore.CanAssignData(m, Action)); }
		}

		private void OnSelectMacroCommand(ProPresenter.DO.Macros.ProPresenterMacro macro)
		{
			var action = Action as MacroAction;
			if (action != null)
			{
				action.SetIdentifier(macro.ID, macro.Name);
			}
		}
	}
}

namespace ProPresenter.UI.ViewModels
{
	/// <summary>
	/// The <see cref="ActionDialogContentView"/> content view model for <see cref="PropAction"/> actions.
	/// </summary>
	public class PropDialogVM : ActionDialogContentVM
	{
		public IEnumerable<ProPresenter.DO.Arrangements.ArrangedCue> AvailableProps { get { return DataVault.PropsPresentation.DefaultArrangement.ArrangedCues; } }

		public Pro.UI.Components.ICommand<ProPresenter.DO.Arrangements.ArrangedCue> SelectPropCommand
		{
			get { return new Pro.UI.Components.RelayCommand<ProPresenter.DO.Arrangements.ArrangedCue>(OnSelectPropCommand, (p) => ActionStore.CanAssignData(p, Action)); }
		}

		private void OnSelectPropCommand(ProPresenter.DO.Arrangements.ArrangedCue prop)
		{
			var action = Action as PropAction;
			if (action != null)
			{
				// The identifier comes from the arranged cue's Source, not from the ArrangedCue
				// wrapper itself.
				action.SetIdentifier(prop.Source.ID, prop.Source.Name);
			}
		}
	}
}

namespace ProPresenter.UI.ViewModels
{
	/// <summary>
	/// The <see cref="ActionDialogContentView"/> content view model for <see cref="SlideDestinationAction"/> actions.
	/// </summary>
	public class SlideDestinationDialogVM : ActionDialogContentVM
	{
		/// <summary>
		/// Both flags are false when the action is not a SlideDestinationAction, because the
		/// null-conditional comparison then fails.
		/// </summary>
		public bool StageOnly { get { return SlideDestination?.SlideDestination == SlideDestinationType.STAGE_ONLY; } }
		public bool StageAndAudience { get { return SlideDestination?.SlideDestination == SlideDestinationType.STAGE_AND_AUDIENCE; } }
		private SlideDestinationAction SlideDestination { get { return Action as SlideDestinationAction; } }

		public System.Windows.Input.ICommand StageOnlyCommand
		{
			get { return new Pro.UI.Components.RelayCommand(() => SlideDestination?.SetSlideDestination(SlideDestinationType.STAGE_ONLY)); }
		}

		public System.Windows.Input.ICommand StageAndAudienceCommand
		{
			get { return new Pro.UI.Components.RelayCommand(() => SlideDestination?.SetSlideDestination(SlideDestinationType.STAGE_AND_AUDIENCE)); }
		}




		public SlideDestinationDialogVM()
		{
			// The source name "SlideDestination" is the same string as the action's own
			// SlideDestination property. Once RaiseLinkedValues is attached to the action, a
			// change to that property re-raises StageOnly and StageAndAudience.
			LinkProperties(nameof(SlideDestination), new[] { nameof(StageOnly), nameof(StageAndAudience) }, null);
		}

		protected override void OnContextChanged(ActionDialogContext oldValue, ActionDialogContext newValue)
		{
			// The handler is detached from the old action before it is attached to the new one, so
			// only the current action drives the linked refresh.
			if (oldValue != null) { oldValue.Action.PropertyChanged -= RaiseLinkedValues; }
			if (newValue != null) { newValue.Action.PropertyChanged += RaiseLinkedValues; }
		}
	}
}

namespace ProPresenter.UI.ViewModels
{
	/// <summary>
	/// The <see cref="ActionDialogContentView"/> content view model for <see cref="StageDisplayAction"/> actions.
	/// </summary>
	public class StageDisplayDialogVM : ActionDialogContentVM
	{
		public System.Collections.Generic.IEnumerable<SlideCue> StageLayouts { get { return DataVault.StagePresentation.Layouts; } }

		public StageDisplayDialogVM()
		{
			// Only the first arrangement group's cue collection is watched. If there is no group,
			// or its Cues is null, no handler is attached.
			var current = DataVault.StagePresentation.ArrangementGroups.FirstOrDefault()?.Cues;
			if (current != null) { current.CollectionChanged += (s, e) => { OnPropertyChanged(nameof(StageLayouts)); }; }
		}
	}
}

namespace ProPresenter.UI.ViewModels
{
	/// <summary>
	/// The <see cref="ActionDialogContentView"/> content view model for <see cref="TimerAction"/> actions.
	/// </summary>
	public class TimerDialogVM : ActionDialogContentVM
	{
		public System.Collections.Generic.IEnumerable<ProPresenter.DO.Timer.TimerData> Timers { get { return DataVault.TimerDocument.Timers; } }

		public Pro.UI.Components.ICommand<ProPresenter.DO.Timer.TimerData> SelectTimerCommand
		{
			get { return new Pro.UI.Components.RelayCommand<ProPresenter.DO.Timer.TimerData>(OnSelectTimerCommand, (t) => ActionStore.CanAssignData(t, Action)); }
		}

		public Pro.UI.Components.ICommand<ProPresenter.DO.Timer.TimerType> ChangeConfigurationCommand
		{
			get { return new Pro.UI.Components.RelayCommand<ProPresenter.DO.Timer.TimerType>(OnChangeConfigurationCommand); }
		}

		public TimerAction TimerAction { get { return Action as TimerAction; } }


		private void OnSelectTimerCommand(ProPresenter.DO.Timer.TimerData timer)
		{
			TimerAction.SetIdentifier(timer);
		}

		private void OnChangeConfigurationCommand(ProPresenter.DO.Timer.TimerType timerType)
		{
			// Nothing changes when there is no action or configuration, or when the requested type
			// equals the current one. Selecting COUNTDOWN_TO_TIME twice therefore keeps the first
			// configuration.
			if (TimerAction?.Configuration == null || TimerAction.Configuration.TimerType == timerType) { return; }
			// Each real type change swaps in a fresh default configuration. For example, switching
			// from COUNTDOWN to COUNTDOWN_TO_TIME assigns a new CountdownToTime.
			TimerAction.Configuration = GetConfiguration();

			ProPresenter.DO.Timer.TimerBase GetConfiguration()
			{
				switch (timerType)
				{
					case ProPresenter.DO.Timer.TimerType.COUNTDOWN: return new ProPresenter.DO.Timer.CountdownTimer();
					case ProPresenter.DO.Timer.TimerType.COUNTDOWN_TO_TIME: return new ProPresenter.DO.Timer.CountdownToTime();
					case ProPresenter.DO.Timer.TimerType.COUNTDOWN_ELAPSED: return new ProPresenter.DO.Timer.ElapsedTime();
					// Any timer type other than the three countdown kinds is rejected with
					// NotSupportedException.
					default: throw new NotSupportedException();
				}
			}
		}

		protected override void OnContextChanged(ActionDialogContext oldValue, ActionDialogContext newValue)
		{
			// The base handling runs first, then TimerAction is raised so that bindings read the
			// newly cast action.
			base.OnContextChanged(oldValue, newValue);
			OnPropertyChanged(nameof(TimerAction));
		}
	}
}

namespace ProPresenter.UI.ViewModels
{
	/// <summary>
	/// The <see cref="ActionDialogContentView"/> content view model for <see cref="AudioInputAction"/> actions.
	/// </summary>
	public class AudioInputDialogVM : ActionDialogContentVM
	{
		private readonly ProPresenter.DO.Audio.IAudioInputProvider _audioInputProvider;

		private static System.Collections.Generic.IEnumerable<ProPresenter.DO.Audio.AudioInput> AudioInputs { get { return OutputVault.AvailableAudioInputs; } }
		private AudioInputAction AudioInputAction { get { return Action as AudioInputAction; } }

		public System.Collections.Generic.IEnumerable<DO.LiveVideo.LiveVideoInput> VideoInputs { get { return OutputVault.AvailableLiveVideoInputs; } }
		/// <summary>
		/// When no input is selected, a localized "select input" prompt stands in for the
		/// description.
		/// </summary>
		public string SelectedAudioInputDescription { get { return SelectedAudioInput?.Description ?? Pro.Localization.LocalizedStrings.Get("AUDIO_INPUT_ACTION_POPOVER_SELECT_INPUT_MENU_ITEM_title"); } }

		public ProPresenter.DO.Audio.AudioInput SelectedAudioInput
		{
			// The action's Index is used as a position in the input list, and -1 when there is no
			// action. For example, Index 2 with three inputs gives the third input, while -1 or
			// any position past the end gives the default value.
			get { return AudioInputs.ElementAtOrDefault(AudioInputAction?.Index ?? -1); }
			// Stores the input's position in AudioInputs rather than the input object, so the
			// selection is kept as an index on the action.
			private set { AudioInputAction.Index = AudioInputs.IndexOf(value); }
		}

		public Pro.UI.Components.ICommand<ProPresenter.DO.Audio.AudioInput> SelectInputCommand
		{
			get { return new Pro.UI.Components.RelayCommand<ProPresenter.DO.Audio.AudioInput>(i => SelectedAudioInput = i); }
		}

		public AudioInputDialogVM(ProPresenter.DO.Audio.IAudioInputProvider audioInputProvider = null)
		{
			// When no provider is passed in, a SlideAudioInputProvider is built with a delegate
			// that reads ActionStore.Actions each time it is called.
			_audioInputProvider = audioInputProvider ?? new ProPresenter.DO.Audio.SlideAudioInputProvider(null, () => ActionStore.Actions);

			// A change to the action's Index property re-raises the selected input, its
			// description and "AvailableAudioInputs" through RaiseLinkedValues.
			LinkProperties(nameof(AudioInputAction.Index), new[] { nameof(SelectedAudioInput), nameof(SelectedAudioInputDescription), "AvailableAudioInputs" }, null);
		}

		protected override void OnContextChanged(ActionDialogContext oldValue, ActionDialogContext newValue)
		{
			// The type patterns make sure only an AudioInputAction gets the handler attached or
			// detached.
			if (oldValue?.Action is AudioInputAction audioAction) { audioAction.PropertyChanged -= RaiseLinkedValues; }
			if (newValue?.Action is AudioInputAction audioAction2) { audioAction2.PropertyChanged += RaiseLinkedValues; }

			// These names are raised directly because switching to another action changes the
			// index without the old action raising PropertyChanged.
			OnPropertyChanged(nameof(SelectedAudioInput));
			OnPropertyChanged(nameof(SelectedAudioInputDescription));
			OnPropertyChanged("AvailableAudioInputs");
		}
	}
}
