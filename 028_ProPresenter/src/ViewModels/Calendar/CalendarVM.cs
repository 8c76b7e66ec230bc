/*
 * View model for the calendar window: it wraps the resource service's event calendar, exposes its
 * events and occurrence lists, and lets the user edit the selected event's fields and target
 * action. Each editable setter writes directly to the group's main event, unless the recurrence
 * view is on and a later occurrence is selected. In that case the change goes through a
 * confirmation prompt to the calendar's recurring-update methods, which may return a new event
 * that then becomes selected. Commands that retarget an event also keep each library playlist's
 * Events collection in step with the events aimed at it. Change notifications from the calendar
 * and from the selected event are relayed as this model's own properties.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Nullability;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;
using Pro.DO.Interop.Utility;
using Pro.DO.Triggering;
using Pro.UI.Components;
using Pro.UI.Utility;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Actions.Capture;
using ProPresenter.DO.Actions.Playlist;
using ProPresenter.DO.Calendar;
using ProPresenter.DO.Capture;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Macros;
using ProPresenter.DO.MacroGroups;
using ProPresenter.DO.Playlists;
using ProPresenter.UI.Calendar;
using ProPresenter.UI.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;

namespace ProPresenter.ViewModels.Calendar;

[Disposable]
public partial class CalendarVM : LinkedNotifyPropertyChangedBase, ICalendarVM
{
	/// <summary>
	/// One filtered cue collection per playlist, held weakly so an entry lasts only as long as its
	/// playlist; the filter passes every cue.
	/// </summary>
	private readonly ConditionalWeakTable<Playlist<ProPresenterCue>, FilteredObservableCollection<ProPresenterCue>> _cues = new();

	private readonly IEventCalendar _calendar;

	private readonly ICaptureService _captureService;

	private readonly ICalendarPrompt _prompt;

	/// <summary>
	/// Created on the first show command, bound to this model as data context.
	/// </summary>
	private readonly Lazy<CalendarWindow> _calendarWindow;

	private readonly IProPresenterResourceService _resources;

	private bool _isActive;

	private Event? _selectedEvent;

	private EventOccurrence? _selectedOccurrence;

	private bool _showRecurrences;

	public event Action<bool>? CalendarVisibleChanged;

	/// <summary>
	/// Takes the main event of each group and sorts by trigger date; it is recomputed on every
	/// enumeration.
	/// </summary>
	public IEnumerable<Event> Events =>
		from g in _calendar
		select g.Main into e
		orderby e.TriggerDate
		select e;

	public IEnumerable<EventOccurrence> PastEvents => _calendar.PastEvents;

	public IEnumerable<EventOccurrence> CurrentEvents => _calendar.CurrentEvents;

	public IEnumerable<EventOccurrence> UpcomingEvents => _calendar.UpcomingEvents;

	public bool IsActive
	{
		get
		{
			return _isActive;
		}
		set
		{
			// The change callback copies the new flag to the calendar, so toggling here enables or
			// disables the calendar itself.
			SetValue("IsActive", ref _isActive, value, delegate(bool _, bool n)
			{
				_calendar.IsActive = n;
			}, null, false);
		}
	}

	public Event? SelectedEvent
	{
		get
		{
			return _selectedEvent;
		}
		set
		{
			// An occurrence of another series is dropped before the event changes, so occurrence
			// and event never disagree; selecting the occurrence's own series, as the
			// SelectedOccurrence callback does, keeps it.
			if (_selectedOccurrence != null && _selectedOccurrence.Series != value)
			{
				_selectedOccurrence = null;
				OnPropertyChanged("SelectedOccurrence");
			}
			SetValue("SelectedEvent", ref _selectedEvent, value, OnSelectedEventChanged, null, false);
		}
	}

	public EventOccurrence? SelectedOccurrence
	{
		get
		{
			return _selectedOccurrence;
		}
		set
		{
			SetValue("SelectedOccurrence", ref _selectedOccurrence, value, delegate(EventOccurrence? o, EventOccurrence? n)
			{
				// Selecting the series keeps this occurrence because its Series matches; the dates
				// are raised because StartDate reads the occurrence's trigger date.
				SelectedEvent = n?.Series;
				OnPropertyChanged("StartDate");
				OnPropertyChanged("EndDate");
			}, null, false);
		}
	}

	public string EventName
	{
		get
		{
			Event? selectedEvent = SelectedEvent;
			return ((selectedEvent != null) ? selectedEvent.Name : null) ?? string.Empty;
		}
		set
		{
			// Prompts only when the value really changes and a non-first occurrence is being
			// edited, passing the other current fields unchanged; otherwise the group's main event
			// is edited, and a missing group throws.
			if (ShouldUpdateRecurrence() && EventName != value)
			{
				UpdateRecurringEvent(SelectedOccurrence, value, Description, StartDate, EventAction);
			}
			else if (SelectedEvent != null)
			{
				EventCollection eventCollection = _calendar.FindGroup(SelectedEvent);
				ObjectExtensions.ThrowWhenNull(eventCollection, "group");
				eventCollection.Main.Name = value;
			}
		}
	}

	public string Description
	{
		get
		{
			Event? selectedEvent = SelectedEvent;
			return ((selectedEvent != null) ? selectedEvent.Description : null) ?? string.Empty;
		}
		set
		{
			if (ShouldUpdateRecurrence() && Description != value)
			{
				UpdateRecurringEvent(SelectedOccurrence, EventName, value, StartDate, EventAction);
			}
			else if (SelectedEvent != null)
			{
				EventCollection eventCollection = _calendar.FindGroup(SelectedEvent);
				ObjectExtensions.ThrowWhenNull(eventCollection, "group");
				eventCollection.Main.Description = value;
			}
		}
	}

	public DateTime StartDate
	{
		get
		{
			EventOccurrence? selectedOccurrence = SelectedOccurrence;
			if (selectedOccurrence == null)
			{
				// With no occurrence the event's trigger date is used, and with nothing selected
				// the default DateTime.
				return SelectedEvent?.TriggerDate ?? default(DateTime);
			}
			return selectedOccurrence.TriggerDate;
		}
		set
		{
			if (ShouldUpdateRecurrence() && StartDate != value)
			{
				UpdateRecurringEvent(SelectedOccurrence, EventName, Description, value, EventAction);
			}
			else if (SelectedEvent != null)
			{
				EventCollection eventCollection = _calendar.FindGroup(SelectedEvent);
				ObjectExtensions.ThrowWhenNull(eventCollection, "group");
				Event main = eventCollection.Main;
				// After moving the start, a selected occurrence is replaced by the group's first
				// one, and an end earlier than the new start is pulled up to it, e.g. end on the
				// 3rd and new start on the 5th gives end on the 5th.
				main.StartDate = value;
				if (SelectedOccurrence != null)
				{
					SelectedOccurrence = eventCollection.FirstOrDefault();
				}
				EndDate = ((EndDate < value) ? value : EndDate);
				RecurrenceDays = main.RecurrenceDays;
			}
		}
	}

	public DateTime EndDate
	{
		get
		{
			// Falls back to the start date when the event has no end date or nothing is selected.
			return SelectedEvent?.EndDate ?? StartDate;
		}
		set
		{
			if (ShouldUpdateRecurrence() && EndDate != value)
			{
				// End date, CanEnd and recurrence days all go through the repeat-type update,
				// which has its own prompt.
				UpdateRecurringEventRepeatType(SelectedOccurrence, RecurrenceDays, value, CanEnd);
			}
			else if (SelectedEvent != null && CanEnd)
			{
				EventCollection eventCollection = _calendar.FindGroup(SelectedEvent);
				ObjectExtensions.ThrowWhenNull(eventCollection, "group");
				eventCollection.Main.EndDate = value;
			}
		}
	}

	public bool CanEnd
	{
		get
		{
			Event? selectedEvent = SelectedEvent;
			if (selectedEvent == null)
			{
				return false;
			}
			return selectedEvent.EndDate.HasValue;
		}
		set
		{
			if (ShouldUpdateRecurrence() && CanEnd != value)
			{
				UpdateRecurringEventRepeatType(SelectedOccurrence, RecurrenceDays, SelectedEvent?.EndDate, value);
			}
			else if (SelectedEvent != null)
			{
				EventCollection eventCollection = _calendar.FindGroup(SelectedEvent);
				ObjectExtensions.ThrowWhenNull(eventCollection, "group");
				// Turning ending on seeds the end from the EndDate getter, which falls back to the
				// start date while no end is set; turning it off clears the end.
				eventCollection.Main.EndDate = (value ? new DateTime?(EndDate) : ((DateTime?)null));
			}
		}
	}

	public EventDay RecurrenceDays
	{
		get
		{
			return SelectedEvent?.RecurrenceDays ?? EventDay.None;
		}
		set
		{
			if (ShouldUpdateRecurrence() && RecurrenceDays != value)
			{
				UpdateRecurringEventRepeatType(SelectedOccurrence, value, SelectedEvent?.EndDate, CanEnd);
			}
			else if (SelectedEvent != null)
			{
				EventCollection eventCollection = _calendar.FindGroup(SelectedEvent);
				ObjectExtensions.ThrowWhenNull(eventCollection, "group");
				eventCollection.Main.RecurrenceDays = value;
			}
		}
	}

	public IAction? EventAction
	{
		get
		{
			return SelectedEvent?.EventAction;
		}
		private set
		{
			// Unlike the other setters there is no equality check here, so each assignment in
			// recurrence mode prompts; both action properties are raised here.
			if (ShouldUpdateRecurrence())
			{
				UpdateRecurringEvent(SelectedOccurrence, EventName, Description, StartDate, value);
			}
			else if (SelectedEvent != null)
			{
				_calendar.FindGroup(SelectedEvent)?.Main.SetEventAction(value);
			}
			OnPropertyChanged("EventAction");
			OnPropertyChanged("EventActionName");
		}
	}

	public string EventActionName => GetEventActionName();

	public bool ShowRecurrences
	{
		get
		{
			return _showRecurrences;
		}
		set
		{
			SetValue("ShowRecurrences", ref _showRecurrences, value, delegate(bool _, bool n)
			{
				if (n)
				{
					// Turning the view on selects the first past occurrence, else the first
					// current, else the first upcoming one across the whole calendar.
					SelectedOccurrence = PastEvents.FirstOrDefault() ?? CurrentEvents.FirstOrDefault() ?? UpcomingEvents.FirstOrDefault();
				}
				else if (SelectedOccurrence != null)
				{
					// Turning it off hands the selection back from the occurrence to its series.
					Event series = SelectedOccurrence.Series;
					SelectedOccurrence = null;
					SelectedEvent = series;
				}
			}, null, false);
		}
	}

	public INotifyEnumerableChanged<IPlaylist<ProPresenterCue>>? Playlists => _resources.LibraryPlaylists;

	public MacroCollection MacroCollection => _resources.Macros;

	public MacroGroupCollection MacroGroups => _resources.MacroGroups;

	public INotifyEnumerableChanged<ICapturePreset>? CapturePresets => _captureService.CaptureSettings.Presets;

	/// <summary>
	/// Each command property builds a new command object on every read.
	/// </summary>
	public ICommand<IIdentifiable> ShowCalendarCommand => new RelayCommand<IIdentifiable>(OnShowCalendarCommand);

	public ICommand TestCommand => new RelayCommand(OnTestCommand);

	/// <summary>
	/// Enabled only while there are events and the calendar reports an active event.
	/// </summary>
	public ICommand GotoCurrentEventCommand => new RelayCommand(OnGoToCurrentEventCommand, () => Events.Any() && _calendar.ActiveEvent != null);

	public ICommand AddEventCommand => new RelayCommand(OnAddEventCommand);

	public ICommand RemoveEventCommand => new RelayCommand(OnRemoveEventCommand, () => SelectedEvent != null);

	public ICommand<EventDay> SetDaysCommand => new RelayCommand<EventDay>(OnSetDayCommand, (EventDay _) => SelectedEventIsInCalendar());

	public ICommand<Playlist<ProPresenterCue>> SelectTargetPlaylistCommand => new RelayCommand<Playlist<ProPresenterCue>>(OnSelectTargetPlaylistCommand);

	public ICommand<(Playlist<ProPresenterCue>?, ProPresenterCue?)> SelectTargetCueCommand => new RelayCommand<(Playlist<ProPresenterCue>?, ProPresenterCue?)>(OnSelectTargetCueCommand);

	public ICommand<CaptureType> SelectCaptureTypeCommand => new RelayCommand<CaptureType>(SelectCaptureTypeCommandExecute);

	public ICommand<CapturePreset> SelectCapturePresetCommand => new RelayCommand<CapturePreset>(SelectCapturePresetCommandExecuted);

	public ICommand RemoveTargetCommand => new RelayCommand(OnRemoveTargetCommand);

	public ICommand ToggleCalendarEnabledCommand => new RelayCommand(delegate
	{
		IsActive = !IsActive;
	});

	public ICommand<ProPresenterMacro> SelectTargetMacroCommand => new RelayCommand<ProPresenterMacro>(OnSelectTargetMacroCommand);

	/// <summary>
	/// The calendar field must be set before IsActive, whose change callback writes into it;
	/// selecting the first group's main event also subscribes to that event's changes.
	/// </summary>
	public CalendarVM(IProPresenterResourceService resources, ICaptureService captureService, ICalendarPrompt prompt)
	{
		_resources = resources;
		_calendar = _resources.Calendar;
		_captureService = captureService;
		IsActive = _calendar.IsActive;
		SelectedEvent = _calendar.FirstOrDefault()?.Main;
		_prompt = prompt;
		_calendarWindow = new Lazy<CalendarWindow>(GenerateCalendarWindow);
		HookupLinkedProperties();
		// Without library playlists no resync or structure subscription happens.
		if (_resources.LibraryPlaylists != null)
		{
			_resources.LibraryPlaylists.StructureChanged += delegate
			{
				OnPropertyChanged("Playlists");
			};
			InitializePlaylist();
		}
	}

	public INotifyEnumerableChanged<ProPresenterCue> GetCues(Playlist<ProPresenterCue> playlist)
	{
		return _cues.GetValue(playlist, (Playlist<ProPresenterCue> p) => new FilteredObservableCollection<ProPresenterCue>(p, (ProPresenterCue _) => true));
	}

	/// <summary>
	/// After load, adds each main event that targets a library playlist to the Events of every
	/// matching playlist that lacks it, so playlists reflect the calendar.
	/// </summary>
	private void InitializePlaylist()
	{
		foreach (Event calendarEvent in from c in _calendar
			select c.Main)
		{
			if (!(calendarEvent.EventAction is LibraryPlaylistAction playlistAction))
			{
				continue;
			}
			foreach (Playlist<ProPresenterCue> item2 in from p in _resources.LibraryPlaylists.GetPlaylists((IPlaylist<ProPresenterCue> p) => p.ID == playlistAction.PlaylistID).OfType<Playlist<ProPresenterCue>>()
				where !p.Events.Contains(calendarEvent)
				select p)
			{
				item2.Events.Add(calendarEvent);
			}
		}
	}

	private void HookupLinkedProperties()
	{
		// Maps property names raised by the calendar or the selected event to this model's names,
		// e.g. a TriggerDate change raises StartDate and EndDate; the selected event is wired in
		// OnSelectedEventChanged.
		LinkProperties((IEnumerable<string>)new string[3] { "PastEvents", "CurrentEvents", "UpcomingEvents" }, (IEnumerable<string>)new string[4] { "PastEvents", "CurrentEvents", "UpcomingEvents", "Events" });
		LinkProperties("Name", "EventName");
		LinkProperties("Description", "Description");
		LinkProperties((IEnumerable<string>)new string[2] { "StartDate", "TriggerDate" }, (IEnumerable<string>)new string[2] { "StartDate", "EndDate" });
		LinkProperties("EndDate", (IEnumerable<string>)new string[2] { "EndDate", "CanEnd" });
		LinkProperties("RecurrenceDays", "RecurrenceDays");
		LinkProperties("EventAction", "EventAction");
		_calendar.PropertyChanged += base.RaiseLinkedValues;
	}

	private CalendarWindow GenerateCalendarWindow()
	{
		CalendarWindow calendarWindow = new CalendarWindow().WithDataContext(this);
		// Forwards the window's visibility changes to listeners of CalendarVisibleChanged.
		calendarWindow.IsVisibleChanged += delegate(object s, DependencyPropertyChangedEventArgs e)
		{
			this.CalendarVisibleChanged?.Invoke((bool)e.NewValue);
		};
		return calendarWindow;
	}

	private void OnShowCalendarCommand(IIdentifiable playlist)
	{
		if (playlist != null)
		{
			// Selects the first event, in trigger order, whose action targets this playlist's ID,
			// or clears the selection if none does.
			SelectedEvent = Events.FirstOrDefault((Event e) => e.EventAction is LibraryPlaylistAction libraryPlaylistAction && libraryPlaylistAction.PlaylistID == playlist.ID);
		}
		// Toggles the window between visible and collapsed.
		_calendarWindow.Value.Visibility = ((!_calendarWindow.Value.IsVisible) ? Visibility.Visible : Visibility.Collapsed);
	}

	private void OnTestCommand()
	{
		ObjectExtensions.ThrowWhenNull(SelectedEvent, "SelectedEvent");
		_calendar.ExecuteEvent(SelectedEvent);
	}

	private void OnGoToCurrentEventCommand()
	{
		SelectedEvent = _calendar.ActiveEvent;
	}

	private void OnAddEventCommand()
	{
		// Starts one hour after the last group's main start, or now if the calendar is empty, with
		// seconds and milliseconds truncated, and with no end date.
		Event item = new Event
		{
			StartDate = GetNextHour(_calendar.LastOrDefault()?.Main.StartDate ?? DateTime.Now),
			EndDate = null
		};
		_calendar.AddEvent(item);
		SelectedEvent = item;
	}

	private static DateTime GetNextHour(DateTime date)
	{
		return date.AddHours(1.0).TruncateSeconds().TruncateMilliseconds();
	}

	private void OnRemoveEventCommand()
	{
		ObjectExtensions.ThrowWhenNull(SelectedEvent, "SelectedEvent");
		// The action is captured before removal so playlist links can still be undone afterwards.
		EventCollection eventCollection = _calendar.FindGroup(SelectedEvent);
		IAction? eventAction = eventCollection?.Main.EventAction;
		if (!ShouldUpdateRecurrence())
		{
			// The neighbour is looked up before removal, while the group is still in the calendar,
			// preferring the previous group over the next.
			Event? @event = _calendar.GetPrevious(eventCollection)?.Main ?? _calendar.GetNext(eventCollection)?.Main;
			_calendar.RemoveEvent(eventCollection);
			SelectedEvent = @event;
			RemovePlaylistEvent(eventCollection?.Main, eventAction);
		}
		else
		{
			EventOccurrence selectedOccurrence = SelectedOccurrence;
			// Cancelling the prompt removes nothing; the out flag chooses between removing this
			// and all future occurrences or only this one.
			if (_prompt.ConfirmRemoveEvent(out var removeFutureEvents))
			{
				if (removeFutureEvents)
				{
					Event? @event = _calendar.GetPrevious(eventCollection)?.Main ?? _calendar.GetNext(eventCollection)?.Main;
					_calendar.RemoveRecurringEvent(selectedOccurrence, removeFutureEvents);
					SelectedEvent = @event;
					RemovePlaylistEvent(eventCollection?.Main, eventAction);
				}
				else
				{
					// Removing a single occurrence keeps the series and selects the occurrence
					// before it, or clears the selection if there is none.
					EventOccurrence? selectedOccurrence2 = eventCollection?.GetPrevious(selectedOccurrence);
					_calendar.RemoveRecurringEvent(selectedOccurrence, removeFutureEvents);
					SelectedOccurrence = selectedOccurrence2;
				}
			}
		}
	}

	private void RemovePlaylistEvent(Event? calendarEvent, IAction? action)
	{
		// Only playlist actions create links; the event is removed from each playlist with the
		// target ID that holds it.
		if (calendarEvent != null && action != null && action is LibraryPlaylistAction libraryPlaylistAction)
		{
			foreach (Playlist<ProPresenterCue> item in from p in _resources.LibraryPlaylists.GetPlaylists((IPlaylist<ProPresenterCue> p) => p.ID == libraryPlaylistAction.PlaylistID).OfType<Playlist<ProPresenterCue>>()
				where p.Events.Contains(calendarEvent)
				select p)
			{
				item.Events.Remove(calendarEvent);
			}
		}
	}

	private bool SelectedEventIsInCalendar()
	{
		return SelectedEvent != null && _calendar.FindGroup(SelectedEvent) != null;
	}

	private void OnSetDayCommand(EventDay day)
	{
		if (SelectedEventIsInCalendar())
		{
			// Toggles one day flag, e.g. Monday|Wednesday with Monday clicked leaves Wednesday.
			if (RecurrenceDays.HasFlag(day))
			{
				RecurrenceDays &= ~day;
			}
			else
			{
				RecurrenceDays |= day;
			}
			// With no recurrence days left, ending is switched off, which clears the end date.
			if (RecurrenceDays == EventDay.None)
			{
				CanEnd = false;
			}
		}
	}

	private void OnSelectTargetPlaylistCommand(IPlaylist<ProPresenterCue>? playlist)
	{
		if (playlist != null)
		{
			// Unlinks the event from every playlist first, so it does not stay in its previous
			// target's Events.
			ClearPlaylistEvent();
			EventAction = playlist.ToAction();
			if (playlist is Playlist<ProPresenterCue> playlist2)
			{
				ObjectExtensions.ThrowWhenNull(SelectedEvent, "SelectedEvent");
				playlist2.Events.Add(SelectedEvent);
			}
		}
	}

	private void OnSelectTargetCueCommand((Playlist<ProPresenterCue>?, ProPresenterCue?) param)
	{
		if (param.Item1 != null && param.Item2 != null)
		{
			ClearPlaylistEvent();
			// The cue target is the playlist's action with the cue's ID and name set as its
			// playlist item.
			if (param.Item1.ToAction() is LibraryPlaylistAction libraryPlaylistAction)
			{
				libraryPlaylistAction.SetPlaylistItem(param.Item2.ID, param.Item2.Name);
				EventAction = libraryPlaylistAction;
				ObjectExtensions.ThrowWhenNull(SelectedEvent, "SelectedEvent");
				param.Item1.Events.Add(SelectedEvent);
			}
		}
	}

	private void OnSelectTargetMacroCommand(ProPresenterMacro? macro)
	{
		// Non-playlist targets set the action and then remove any playlist links the event had.
		EventAction = macro.ToAction();
		ClearPlaylistEvent();
	}

	private void SelectCaptureTypeCommandExecute(CaptureType type)
	{
		EventAction = type.ToAction();
		ClearPlaylistEvent();
	}

	private void SelectCapturePresetCommandExecuted(CapturePreset preset)
	{
		EventAction = preset.ToAction();
		ClearPlaylistEvent();
	}

	private void OnRemoveTargetCommand()
	{
		EventAction = null;
		ClearPlaylistEvent();
	}

	/// <summary>
	/// Throws when no event is selected but library playlists contain a concrete playlist.
	/// </summary>
	private void ClearPlaylistEvent()
	{
		if (_resources.LibraryPlaylists != null)
		{
			foreach (IPlaylist<ProPresenterCue> item in _resources.LibraryPlaylists.GetPlaylists())
			{
				if (item is Playlist<ProPresenterCue> playlist)
				{
					ObjectExtensions.ThrowWhenNull(SelectedEvent, "SelectedEvent");
					playlist.Events.Remove(SelectedEvent);
				}
			}
		}
	}

	/// <summary>
	/// True only when the selected occurrence is the first one its group yields.
	/// </summary>
	private bool IsFirstUpcomingEvent()
	{
		if (SelectedOccurrence != null)
		{
			return _calendar.FindGroup(SelectedOccurrence.Series)?.FirstOrDefault() == SelectedOccurrence;
		}
		return false;
	}

	/// <summary>
	/// Edits go through the recurring path only in the recurrence view with a selected occurrence
	/// that is not the group's first; edits to the first occurrence change the main event directly.
	/// </summary>
	[MemberNotNullWhen(true, "SelectedOccurrence")]
	private bool ShouldUpdateRecurrence()
	{
		if (ShowRecurrences && SelectedOccurrence != null)
		{
			return !IsFirstUpcomingEvent();
		}
		return false;
	}

	private void UpdateRecurringEvent(EventOccurrence occurrence, string name, string description, DateTime date, IAction? eventAction)
	{
		// Cancelling leaves everything as it was; the out flag decides whether future occurrences
		// change too.
		if (!_prompt.ConfirmUpdateEvent(out var updateFutureEvents))
		{
			return;
		}
		// The action is cloned so the updated event does not share the instance; a null result
		// leaves the selection as it is.
		Event? @event = _calendar.UpdateRecurringEvent(occurrence, name, description, date, eventAction?.Clone(), updateFutureEvents);
		if (@event != null)
		{
			SelectedEvent = @event;
		}
	}

	private void UpdateRecurringEventRepeatType(EventOccurrence occurrence, EventDay day, DateTime? newEndDate, bool canEnd)
	{
		// This prompt offers no choice about future occurrences.
		if (_prompt.ConfirmUpdateEventType())
		{
			Event? @event = _calendar.UpdateRecurringEventRepeatType(occurrence, day, newEndDate, canEnd);
			if (@event != null)
			{
				SelectedEvent = @event;
			}
		}
	}

	/// <summary>
	/// Moves the relay subscription from the old event to the new one so only the selected event's
	/// changes are forwarded, then raises every field derived from the selection.
	/// </summary>
	private void OnSelectedEventChanged(Event? o, Event? n)
	{
		if (o != null)
		{
			o.PropertyChanged -= base.RaiseLinkedValues;
		}
		if (n != null)
		{
			n.PropertyChanged += base.RaiseLinkedValues;
		}
		OnPropertyChanged("EventName");
		OnPropertyChanged("Description");
		OnPropertyChanged("StartDate");
		OnPropertyChanged("EndDate");
		OnPropertyChanged("CanEnd");
		OnPropertyChanged("RecurrenceDays");
		OnPropertyChanged("EventAction");
		OnPropertyChanged("EventActionName");
	}

	private string GetEventActionName()
	{
		// Non-playlist actions show their own name, or an empty string when there is no action.
		if (!(EventAction is LibraryPlaylistAction playlistAction))
		{
			return EventAction?.Name ?? string.Empty;
		}
		// For playlist actions the cue name wins over the action name; if both are blank, the cue
		// and then the playlist are looked up by ID for a name.
		string name = playlistAction.PlaylistItemName ?? playlistAction.Name;
		if (!string.IsNullOrWhiteSpace(name))
		{
			return name;
		}
		Playlist<ProPresenterCue>? playlist = _resources.LibraryPlaylists?.GetPlaylists((IPlaylist<ProPresenterCue> p) => p.ID == playlistAction.PlaylistID)?.FirstOrDefault() as Playlist<ProPresenterCue>;
		ProPresenterCue? cue = playlist?.FirstOrDefault((ProPresenterCue c) => c.ID == playlistAction.PlaylistItemID);
		if (!(cue?.Name).NullableIsNullOrWhiteSpace())
		{
			return cue!.Name;
		}
		if (!(playlist?.Name).NullableIsNullOrWhiteSpace())
		{
			return playlist!.Name;
		}
		return string.Empty;
	}
}
