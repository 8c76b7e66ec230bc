/*
 * Declares the calendar view-model: events plus their occurrences split into past, current and
 * upcoming lists, and editable fields for the selected event. It also exposes the sources an event
 * action can target: playlists, cues, macros and capture presets. Changes are reported through
 * INotifyPropertyChanged and separately through CalendarVisibleChanged, which carries a bool.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.DO.Triggering;
using ProPresenter.DO.Actions.Capture;
using ProPresenter.DO.Calendar;
using ProPresenter.DO.Capture;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Macros;
using ProPresenter.DO.MacroGroups;
using ProPresenter.DO.Playlists;
using Pro.UI.Components;

namespace ProPresenter.UI.ViewModels;

public interface ICalendarVM : INotifyPropertyChanged
{
	#region - Notifications -

	/// <summary>
	/// Passes the bool value directly to listeners instead of leaving them to read a property after
	/// a change notification.
	/// </summary>
	event Action<bool> CalendarVisibleChanged;

	#endregion
	#region - Properties -

	IEnumerable<Event> Events { get; }

	IEnumerable<EventOccurrence> PastEvents { get; }

	IEnumerable<EventOccurrence> CurrentEvents { get; }

	IEnumerable<EventOccurrence> UpcomingEvents { get; }

	bool IsActive { get; set; }

	/// <summary>
	/// SelectedEvent and SelectedOccurrence are both nullable and settable, so either can be unset
	/// on its own.
	/// </summary>
	Event? SelectedEvent { get; set; }

	EventOccurrence? SelectedOccurrence { get; set; }

	string EventName { get; set; }

	string Description { get; set; }

	DateTime StartDate { get; set; }

	DateTime EndDate { get; set; }

	bool CanEnd { get; set; }

	EventDay RecurrenceDays { get; set; }

	/// <summary>
	/// Nullable with no setter. The SelectTarget and SelectCapture commands below take the
	/// candidate targets as their arguments.
	/// </summary>
	IAction? EventAction { get; }
	INotifyEnumerableChanged<IPlaylist<ProPresenterCue>> Playlists { get; }
	MacroCollection MacroCollection { get; }
	MacroGroupCollection MacroGroups { get; }
	INotifyEnumerableChanged<ICapturePreset> CapturePresets { get; }

	bool ShowRecurrences { get; set; }

	#endregion

	#region - Commands -

	ICommand<Playlist<ProPresenterCue>> ShowCalendarCommand { get; }

	ICommand TestCommand { get; }
	ICommand GotoCurrentEventCommand { get; }
	ICommand AddEventCommand { get; }
	ICommand RemoveEventCommand { get; }
	ICommand<EventDay> SetDaysCommand { get; }
	ICommand<Playlist<ProPresenterCue>> SelectTargetPlaylistCommand { get; }
	/// <summary>
	/// Takes a tuple that pairs a playlist with a cue, so the target is identified by both values
	/// together.
	/// </summary>
	ICommand<(Playlist<ProPresenterCue>, ProPresenterCue)> SelectTargetCueCommand { get; }
	ICommand RemoveTargetCommand { get; }
	ICommand ToggleCalendarEnabledCommand { get; }
	ICommand<ProPresenterMacro> SelectTargetMacroCommand { get; }
	ICommand<CaptureType> SelectCaptureTypeCommand { get; }
	ICommand<CapturePreset> SelectCapturePresetCommand { get; }
	/// <summary>
	/// A read-only string listed among the commands; it is not a command.
	/// </summary>
	string EventActionName { get; }

	#endregion
}
