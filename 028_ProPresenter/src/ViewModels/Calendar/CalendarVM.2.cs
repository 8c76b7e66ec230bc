/*
 * View model for a calendar window that lists scheduled events, lets the user edit the selected
 * one and choose the action it runs. Selection is held as a series (SelectedEvent) and an optional
 * single occurrence (SelectedOccurrence), and every editable property reads from them. Writes go
 * one of two ways: straight onto the group's Main event, or, when a later occurrence is selected
 * in the recurrences view, through a confirmation prompt and the calendar's recurring-update
 * methods. Events whose action targets a library playlist are also added to that playlist's Events
 * collection, and the target commands and remove command keep that link in step. Change
 * notifications from the selected event and the calendar are relayed through linked property
 * names.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Nullability;
using Pro.Common.Serialization;
using Pro.Common.Utility;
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

namespace ProPresenter.ViewModels.Calendar;

/// <summary>
/// Derived properties have no backing fields of their own, so they must be re-raised whenever their
/// source changes; see HookupLinkedProperties and the SelectedEvent setter.
/// </summary>
public class CalendarVM : LinkedNotifyPropertyChangedBase, ICalendarVM
{
    private readonly IEventCalendar _calendar;
    private readonly ICaptureService _captureService;
    private readonly ICalendarPrompt _prompt;
    private readonly Lazy<CalendarWindow> _calendarWindow;
    private readonly IProPresenterResourceService _resources;
    /// <summary>
    /// Keys are compared by reference, so two playlist instances that share an ID each get their
    /// own view.
    /// </summary>
    private readonly ConditionalWeakTable<Playlist<ProPresenterCue>, FilteredObservableCollection<ProPresenterCue>> _cues = new();
    private bool _isActive;
    private Event? _selectedEvent;
    private EventOccurrence? _selectedOccurrence;
    private bool _showRecurrences;

    /// <summary>
    /// Each group becomes its Main event, sorted by TriggerDate; the sequence is rebuilt on every
    /// read.
    /// </summary>
    public IEnumerable<Event> Events => _calendar.Select(g => g.Main).OrderBy(e => e.TriggerDate);
    public IEnumerable<EventOccurrence> PastEvents => _calendar.PastEvents;
    public IEnumerable<EventOccurrence> CurrentEvents => _calendar.CurrentEvents;
    public IEnumerable<EventOccurrence> UpcomingEvents => _calendar.UpcomingEvents;

    public event Action<bool>? CalendarVisibleChanged;

    public bool IsActive
    {
        get => _isActive;
        // The callback copies the new flag into the calendar, so the view model and the calendar
        // never disagree on whether scheduling is on.
        set => SetValue(nameof(IsActive), ref _isActive, value, (_, n) =>
        {
            _calendar.IsActive = n;
        });
    }
    
    public Event? SelectedEvent 
    { 
        get => _selectedEvent;
        set
        {
            // The field is cleared directly rather than through the SelectedOccurrence setter,
            // because that setter writes SelectedEvent back. Example: an occurrence of series A is
            // selected; choosing B clears it, while choosing A keeps it.
            if (_selectedOccurrence is not null && ReferenceEquals(_selectedOccurrence.Series, value) is not true)
            {
                _selectedOccurrence = null;
                OnPropertyChanged(nameof(SelectedOccurrence));
            }
            
            SetValue(nameof(SelectedEvent), ref _selectedEvent, value, (o, n) =>
            {
                if (o is not null)
                {
                    // Unhooking the old event stops its edits from raising this view model's
                    // linked properties after it is deselected.
                    o.PropertyChanged -= RaiseLinkedValues;
                }

                if (n is not null)
                {
                    n.PropertyChanged += RaiseLinkedValues;
                }
                
                // Every editing property reads from SelectedEvent, so all of them are re-raised
                // together.
                OnPropertyChanged(nameof(EventName));
                OnPropertyChanged(nameof(Description));
                OnPropertyChanged(nameof(StartDate));
                OnPropertyChanged(nameof(EndDate));
                OnPropertyChanged(nameof(CanEnd));
                OnPropertyChanged(nameof(RecurrenceDays));
                OnPropertyChanged(nameof(EventAction));
                OnPropertyChanged(nameof(EventActionName));
            });
        }
    }

    public EventOccurrence? SelectedOccurrence
    {
        get => _selectedOccurrence;
        set => SetValue(nameof(SelectedOccurrence), ref _selectedOccurrence, value, (_, n) =>
        {
            // Clearing the occurrence also clears SelectedEvent, which is why ShowRecurrences
            // restores the series after setting this to null.
            SelectedEvent = n?.Series;
            // StartDate prefers the occurrence's own trigger date, so it changes even when the
            // series stays the same.
            OnPropertyChanged(nameof(StartDate));
            OnPropertyChanged(nameof(EndDate));
        });
    }
    
    public string EventName
    {
        get => SelectedEvent?.Name ?? string.Empty;
        set
        {
            // The recurring path passes the current values of the other fields, so only the name
            // differs in the update. Otherwise the group's Main is edited, and a missing group
            // throws.
            if (ShouldUpdateRecurrence() && EventName != value)
            {
                UpdateRecurringEvent(SelectedOccurrence, value, Description, StartDate, EventAction);
            }
            else if (SelectedEvent is not null)
            {
                var group = _calendar.FindGroup(SelectedEvent);
                group.ThrowWhenNull(nameof(group));
                group.Main.Name = value;
            }
        }
    }
    
    public string Description 
    { 
        get => SelectedEvent?.Description ?? string.Empty;
        set
        {
            if (ShouldUpdateRecurrence() && Description != value)
            {
                UpdateRecurringEvent(SelectedOccurrence, EventName, value, StartDate, EventAction);
            }
            else if (SelectedEvent is not null)
            {
                var group = _calendar.FindGroup(SelectedEvent);
                group.ThrowWhenNull(nameof(group));
                group.Main.Description = value;
            }
        }
    }
    
    public DateTime StartDate 
    {
        // With nothing selected this returns default(DateTime), which is DateTime.MinValue.
        get => SelectedOccurrence?.TriggerDate ?? SelectedEvent?.TriggerDate ?? default;
        set
        {
            if (ShouldUpdateRecurrence() && StartDate != value)
            {
                UpdateRecurringEvent(SelectedOccurrence, EventName, Description, value, EventAction);
            }
            else if(SelectedEvent is not null)
            {
                var group = _calendar.FindGroup(SelectedEvent);
                group.ThrowWhenNull(nameof(group));
                var eventItem = group.Main;
                eventItem.StartDate = value;
                // After the series start moves, the first occurrence of the group is selected
                // again, since the old occurrence's date came from the previous start.
                if(SelectedOccurrence is not null)
                {
                    SelectedOccurrence = group.FirstOrDefault();
                }
                // Keeps the end from falling before the start. Example: the end is 5 June and the
                // start moves to 10 June, so the end becomes 10 June. The write takes effect only
                // when CanEnd is true.
                EndDate = EndDate < value ? value : EndDate;
                // The main event's RecurrenceDays is written back through the setter after the
                // start date has been applied.
                RecurrenceDays = eventItem.RecurrenceDays;
            }
        }
    }
    
    public DateTime EndDate 
    { 
        // An open-ended event reports its start date as its end, so date pickers always have a
        // value.
        get => SelectedEvent?.EndDate ?? StartDate;
        set
        {
            if (ShouldUpdateRecurrence() && EndDate != value)
            {
                // End-date, CanEnd and RecurrenceDays changes on a later occurrence go through the
                // repeat-type update, whose prompt offers no choice about future occurrences.
                UpdateRecurringEventRepeatType(SelectedOccurrence, RecurrenceDays, value, CanEnd);
            }
            else if (SelectedEvent is not null && CanEnd)
            {
                var group = _calendar.FindGroup(SelectedEvent);
                group.ThrowWhenNull(nameof(group));
                group.Main.EndDate = value;                
            }
        }
    }
    
    public bool CanEnd
    {
        // There is no separate flag: an event can end exactly when it has an EndDate.
        get => SelectedEvent?.EndDate is not null;
        set
        {
            if (ShouldUpdateRecurrence() && CanEnd != value)
            {
                UpdateRecurringEventRepeatType(SelectedOccurrence, RecurrenceDays, SelectedEvent?.EndDate, value);
            }
            else if(SelectedEvent is not null)
            {
                var group = _calendar.FindGroup(SelectedEvent);
                group.ThrowWhenNull(nameof(group));
                // Enabling stores the EndDate getter's value, which for an open-ended event falls
                // back to StartDate. Disabling stores null.
                group.Main.EndDate = value ? EndDate : null;
            }
        }
    }
    
    public EventDay RecurrenceDays 
    { 
        // Unknown is also what OnSetDayCommand checks for once every day has been toggled off.
        get => SelectedEvent?.RecurrenceDays ?? EventDay.Unknown;
        set
        {
            if (ShouldUpdateRecurrence() && RecurrenceDays != value)
            {
                UpdateRecurringEventRepeatType(SelectedOccurrence, value, SelectedEvent?.EndDate, CanEnd);
            }
            else if (SelectedEvent is not null)
            {
                var group = _calendar.FindGroup(SelectedEvent);
                group.ThrowWhenNull(nameof(group));
                group.Main.RecurrenceDays = value;
            } 
        }
    }
    
    public IAction? EventAction 
    { 
        get => SelectedEvent?.EventAction;
        
        // Only the target-selection commands in this class assign the action.
        private set
        {
            if (ShouldUpdateRecurrence())
            {
                UpdateRecurringEvent(SelectedOccurrence, EventName, Description, StartDate, value);
            }
            else
            {
                var group = SelectedEvent is not null ? _calendar.FindGroup(SelectedEvent) : null;
                var eventItem = group?.Main;
                eventItem?.SetEventAction(value);
            }
            // Both names are raised even when the prompt was declined, so the view re-reads
            // whatever value actually remains.
            OnPropertyChanged(nameof(EventAction));
            OnPropertyChanged(nameof(EventActionName));
        }
    }

    public string EventActionName => GetEventActionName();

    /// <summary>
    /// For a playlist action the stored item name wins, then the action name. If both are blank,
    /// the playlist and item are looked up by ID in the library. Example: the item is found but its
    /// name is blank, so the playlist's name is returned, or an empty string if that is blank too.
    /// </summary>
    private string GetEventActionName()
    {
        var action = EventAction;
        if (action is LibraryPlaylistAction playlistAction)
        {
            var name = playlistAction.PlaylistItemName ?? playlistAction.Name;
            if (string.IsNullOrWhiteSpace(name))
            {
                var targetPlaylist = _resources.LibraryPlaylists?.GetPlaylists(p => p.ID == playlistAction.PlaylistID)?.FirstOrDefault() as Playlist<ProPresenterCue>;
                var targetPlaylistItem = targetPlaylist?.FirstOrDefault(c => c.ID == playlistAction.PlaylistItemID);
                return (targetPlaylistItem?.Name).NullableIsNullOrWhiteSpace()
                    ? (targetPlaylist?.Name).NullableIsNullOrWhiteSpace()
                        ? string.Empty
                        : targetPlaylist!.Name
                    : targetPlaylistItem!.Name;
            }

            return name;
        }
        // Any other action shows its own Name; no action shows an empty string.
        return action?.Name ?? string.Empty;
    }
    
    public bool ShowRecurrences
    {
        get => _showRecurrences;
        set => SetValue(nameof(ShowRecurrences), ref _showRecurrences, value, (_, n) =>
        {
            // Turning recurrences on selects the first past occurrence, else the first current
            // one, else the first upcoming one, replacing the previous selection.
            if (n)
            {
                SelectedOccurrence = PastEvents.FirstOrDefault()
                                     ?? CurrentEvents.FirstOrDefault()
                                     ?? UpcomingEvents.FirstOrDefault();
            }
            else if(SelectedOccurrence is not null)
            {
                // Turning them off keeps the series selected even though clearing the occurrence
                // clears SelectedEvent.
                var temp = SelectedOccurrence.Series;
                SelectedOccurrence = null;
                SelectedEvent = temp;
            }
        });
    }

    public INotifyEnumerableChanged<IPlaylist<ProPresenterCue>>? Playlists => _resources.LibraryPlaylists;

    public MacroCollection? MacroCollection => _resources.Macros;

    public MacroGroupCollection? MacroGroups => _resources.MacroGroups;

    public INotifyEnumerableChanged<ICapturePreset> CapturePresets => _captureService.CaptureSettings.Presets;

    /// <summary>
    /// Each read of a command property builds a new command instance.
    /// </summary>
    public ICommand<IIdentifiable> ShowCalendarCommand => new OptionalParameterRelayCommand<IIdentifiable>(OnShowCalendarCommand);
    public ICommand TestCommand => new RelayCommand(OnTestCommand);
    /// <summary>
    /// Enabled only when events exist and the calendar reports an active event.
    /// </summary>
    public ICommand GotoCurrentEventCommand => new RelayCommand(OnGoToCurrentEventCommand, () => Events.Any() && _calendar.ActiveEvent is not null);
    public ICommand AddEventCommand => new RelayCommand(OnAddEventCommand);
    public ICommand RemoveEventCommand => new RelayCommand(OnRemoveEventCommand, () => SelectedEvent is not null);
    public ICommand<EventDay> SetDaysCommand => new RelayCommand<EventDay>(OnSetDayCommand);
    public ICommand<Playlist<ProPresenterCue>> SelectTargetPlaylistCommand => new RelayCommand<Playlist<ProPresenterCue>>(OnSelectTargetPlaylistCommand);
    public ICommand<(Playlist<ProPresenterCue>, ProPresenterCue)> SelectTargetCueCommand => new RelayCommand<(Playlist<ProPresenterCue>, ProPresenterCue)>(OnSelectTargetCueCommand);
    public ICommand<CaptureType> SelectCaptureTypeCommand => new RelayCommand<CaptureType>(SelectCaptureTypeCommandExecute);
    public ICommand<CapturePreset> SelectCapturePresetCommand => new RelayCommand<CapturePreset>(SelectCapturePresetCommandExecuted);
    public ICommand RemoveTargetCommand => new RelayCommand(OnRemoveTargetCommand);
    public ICommand ToggleCalendarEnabledCommand => new RelayCommand(() => IsActive = !IsActive);
    public ICommand<ProPresenterMacro> SelectTargetMacroCommand => new RelayCommand<ProPresenterMacro>(OnSelectTargetMacroCommand);
    
    /// <summary>
    /// Order matters here: _calendar must be assigned before IsActive, whose callback writes to it,
    /// and linked properties are hooked only after the initial selection is made.
    /// </summary>
    public CalendarVM(
        IProPresenterResourceService resources, 
        ICaptureService captureService,
        ICalendarPrompt prompt)
    {
        _resources = resources;
        _calendar = _resources.Calendar;
        _captureService = captureService;
        IsActive = _calendar.IsActive;
        SelectedEvent = _calendar.FirstOrDefault()?.Main;
        _prompt = prompt;
        _calendarWindow = new(GenerateCalendarWindow);
        
        HookupLinkedProperties();

        if (_resources.LibraryPlaylists is not null)
        {
            // Any change to the library re-raises Playlists so pickers rebuild their lists.
            _resources.LibraryPlaylists.CollectionModified += p => OnPropertyChanged(nameof(Playlists));
            InitializePlaylist();
        }
    }

    /// <summary>
    /// Restores playlist links at startup: every main event with a playlist action is added to the
    /// Events of each library playlist whose ID matches, unless it is already there. The caller has
    /// already checked that the library exists.
    /// </summary>
    private void InitializePlaylist()
    {
        foreach (var calendarEvent in _calendar.Select(ec => ec.Main))
        {
            var eventAction = calendarEvent.EventAction;
            if (eventAction is not LibraryPlaylistAction playlistAction)
            {
                continue;
            }

            var playlists = _resources.LibraryPlaylists.GetPlaylists<ProPresenterCue>(p => p.ID == playlistAction.PlaylistID).OfType<Playlist<ProPresenterCue>>();
            foreach (var playlist in playlists.Where(p => p.Events.Contains(calendarEvent) is false))
            {
                playlist.Events.Add(calendarEvent);
            }
        }
    }

    private void HookupLinkedProperties()
    {
        // A change to any one of the three occurrence lists raises all of them plus Events,
        // because an occurrence can move between lists.
        LinkProperties(new []{ nameof(PastEvents), nameof(CurrentEvents), nameof(UpcomingEvents) }, 
            new []{ nameof(PastEvents), nameof(CurrentEvents), nameof(UpcomingEvents), nameof(Events) });
        
        // nameof on a member of SelectedEvent yields just the member name, such as "Name", which
        // is the name RaiseLinkedValues receives from the event's PropertyChanged.
        LinkProperties(nameof(SelectedEvent.Name), nameof(EventName));
        LinkProperties(nameof(SelectedEvent.Description), nameof(Description));
        LinkProperties(new []{ nameof(SelectedEvent.StartDate), nameof(SelectedEvent.TriggerDate) },
            new []{ nameof(StartDate), nameof(EndDate) });
        LinkProperties(nameof(SelectedEvent.EndDate), new []{ nameof(EndDate), nameof(CanEnd) });
        LinkProperties(nameof(SelectedEvent.RecurrenceDays), nameof(RecurrenceDays));
        LinkProperties(nameof(SelectedEvent.EventAction), nameof(EventAction)); 
        
        // Calendar changes go through the same relay as changes on the selected event.
        _calendar.PropertyChanged += RaiseLinkedValues;
    }
    
    /// <summary>
    /// Runs on the first access of _calendarWindow.Value. The window binds to this view model, and
    /// its visibility changes are passed on to CalendarVisibleChanged.
    /// </summary>
    private CalendarWindow GenerateCalendarWindow()
    {
        var window = new CalendarWindow().WithDataContext(this);

        window.IsVisibleChanged += (s, e) =>
        {
            CalendarVisibleChanged?.Invoke((bool)e.NewValue);
        };
        
        return window;
    }

    /// <summary>
    /// One unfiltered view per playlist, kept as long as the playlist lives.
    /// </summary>
    public INotifyEnumerableChanged<ProPresenterCue> GetCues(Playlist<ProPresenterCue> playlist)
        => _cues.GetValue(playlist, p => new FilteredObservableCollection<ProPresenterCue>(p, _ => true));

    private void OnShowCalendarCommand(IIdentifiable? playlist)
    {
        if (playlist is not null)
        {
            // Picks the earliest event whose playlist action targets this ID. If there is none,
            // the selection is cleared.
            var selectedEvent = Events.FirstOrDefault(e => (e.EventAction as LibraryPlaylistAction)?.PlaylistID == playlist.ID);

            SelectedEvent = selectedEvent;
        }

        // The command toggles visibility, so it opens the window if hidden and hides it if shown.
        _calendarWindow.Value.Visibility = _calendarWindow.Value.IsVisible ? Visibility.Collapsed : Visibility.Visible;
    }

    private void OnTestCommand()
    {
        SelectedEvent.ThrowWhenNull(nameof(SelectedEvent));
        // Runs the selected event's action immediately, whatever its schedule.
        _calendar.ExecuteEvent(SelectedEvent);
    }
    
    private void OnGoToCurrentEventCommand()
    {
        SelectedEvent = _calendar.ActiveEvent;
    }

    private void OnAddEventCommand()
    {
        // The base time is the start of the last group as the calendar enumerates them, or now.
        // Example: 14:25:37.500 becomes 15:25:00. The time is rounded to the minute, not the hour.
        var nextHour = GetNextHour(_calendar.LastOrDefault()?.Main.StartDate ?? DateTime.Now);
        // A null EndDate makes the new event open-ended.
        var e = new Event { StartDate = nextHour, EndDate = null };
        _calendar.AddEvent(e);
        SelectedEvent = e;
    }
    
    private static DateTime GetNextHour(DateTime date)
        => date
            .AddHours(1)
            .TruncateSeconds()
            .TruncateMilliseconds();
    
    private void OnRemoveEventCommand()
    {
        SelectedEvent.ThrowWhenNull(nameof(SelectedEvent));
        var group = _calendar.FindGroup(SelectedEvent);
        // The action is captured before removal so the playlist link can still be found
        // afterwards.
        var targetAction = group?.Main.EventAction;
        if (ShouldUpdateRecurrence() is false)
        {
            // Removing a whole series moves the selection to the previous group, else the next
            // one.
            var temp = _calendar.GetPrevious(group)?.Main ?? _calendar.GetNext(group)?.Main;
            _calendar.RemoveEvent(group);
            SelectedEvent = temp;
        }
        else
        {
            var temp = SelectedOccurrence;
            // If the prompt is cancelled nothing is removed, and the check below finds the group
            // still present.
            if (_prompt.ConfirmRemoveEvent(out var updateFutureEvents))
            {
                if (updateFutureEvents)
                {
                    // When future occurrences are removed as well, the selection moves to a
                    // neighbouring series.
                    var tempEvent = _calendar.GetPrevious(group)?.Main ?? _calendar.GetNext(group)?.Main;
                    _calendar.RemoveRecurringEvent(temp, updateFutureEvents);
                    SelectedEvent = tempEvent;
                }
                else
                {
                    // When one occurrence is removed, the previous occurrence of the same series
                    // is selected instead.
                    var tempEvent = group?.GetPrevious(temp);
                    _calendar.RemoveRecurringEvent(temp, updateFutureEvents);
                    SelectedOccurrence = tempEvent;
                }
            }
        }

        // The playlist link is dropped only if the series' Main event is no longer in the
        // calendar.
        if (group is not null && _calendar.FindGroup(group.Main) is null)
        {
            RemovePlaylistEvent(group.Main, targetAction);
        }
    }

    private void RemovePlaylistEvent(Event? calendarEvent, IAction? action)
    {
        if (calendarEvent is null || action is null)
        {
            return;
        }
        
        if (action is LibraryPlaylistAction playlistAction)
        {
            var playlists = _resources.LibraryPlaylists.GetPlaylists<ProPresenterCue>(p => p.ID == playlistAction.PlaylistID).OfType<Playlist<ProPresenterCue>>();
            foreach (var playlist in playlists.Where(p => p.Events.Contains(calendarEvent)))
            {
                playlist.Events.Remove(calendarEvent);
            }
        }
    }
    
    private void OnSetDayCommand(EventDay day)
    {
        // Toggles one day flag. Example: Monday|Wednesday toggled with Wednesday gives Monday.
        if (RecurrenceDays.HasFlag(day))
        {
            RecurrenceDays &= ~day;
        }
        else
        {
            RecurrenceDays |= day;
        }

        // Once no recurrence days are left, the end date is cleared too.
        if (RecurrenceDays == EventDay.Unknown)
        {
            CanEnd = false;
        }
    }
    
    private void OnSelectTargetPlaylistCommand(IPlaylist<ProPresenterCue>? playlist)
    {
        if (playlist is null)
        {
            return;
        }
        
        // The event is first detached from every playlist, so it stays linked to at most the one
        // chosen here.
        ClearPlaylistEvent();
        
        EventAction = playlist.ToAction();
        
        // Only concrete playlists carry an Events collection that the link can be added to.
        if (playlist is Playlist<ProPresenterCue> typedPlaylist)
        {
            SelectedEvent.ThrowWhenNull(nameof(SelectedEvent));
            typedPlaylist.Events.Add(SelectedEvent);
        }
    }

    private void OnSelectTargetCueCommand((Playlist<ProPresenterCue>?, ProPresenterCue?) param)
    {
        if (param.Item1 is null || param.Item2 is null)
        {
            return;
        }
        
        ClearPlaylistEvent();
        
        if (param.Item1.ToAction() is LibraryPlaylistAction action)
        {
            // The action keeps the cue's ID and name; GetEventActionName falls back to the ID
            // lookup when that name is blank.
            action.SetPlaylistItem(param.Item2.ID, param.Item2.Name);
            EventAction = action;
            
            SelectedEvent.ThrowWhenNull(nameof(SelectedEvent));
            param.Item1.Events.Add(SelectedEvent);
        }
    }

    private void OnSelectTargetMacroCommand(ProPresenterMacro macro)
    {
        // Non-playlist targets still clear any playlist link left by an earlier target.
        EventAction = macro.ToAction();
        ClearPlaylistEvent();
    }

    private void SelectCaptureTypeCommandExecute(CaptureType type)
    {
        EventAction = type.ToAction();
        ClearPlaylistEvent();
    }
    
    private void SelectCapturePresetCommandExecuted(CapturePreset? preset)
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
    /// Removes the selected event from the Events of every library playlist, whatever its current
    /// target. It throws when no event is selected.
    /// </summary>
    private void ClearPlaylistEvent()
    {
        if(_resources.LibraryPlaylists is null)
        {
            return;
        }
        
        foreach (var playlist in _resources.LibraryPlaylists.GetPlaylists())
        {
            if (playlist is Playlist<ProPresenterCue> typedPlaylist)
            {
                SelectedEvent.ThrowWhenNull(nameof(SelectedEvent));
                typedPlaylist.Events.Remove(SelectedEvent);
            }
        }
    }

    private bool IsFirstUpcomingEvent()
    {
        if (SelectedOccurrence is not null)
        {
            // True when the selected occurrence equals the first occurrence of its series.
            return _calendar.FindGroup(SelectedOccurrence.Series)?.FirstOrDefault() == SelectedOccurrence;
        }

        return false;
    }

    /// <summary>
    /// True only in the recurrences view with an occurrence selected that is not the first of its
    /// series. Edits to the first occurrence change the series directly. The attribute lets callers
    /// pass SelectedOccurrence without a null check.
    /// </summary>
    [MemberNotNullWhen(true, nameof(SelectedOccurrence))]
    private bool ShouldUpdateRecurrence()
        => ShowRecurrences && SelectedOccurrence != null && IsFirstUpcomingEvent() is false;

    private void UpdateRecurringEvent(EventOccurrence occurrence, string name, string description, DateTime date, IAction? eventAction)
    {
        // The local function reads updateFutureEvents, which the prompt assigns through its out
        // parameter before updateEvent runs.
        bool updateFutureEvents;

        Event? updateEvent()
        {
            // The action is cloned so the updated events do not share one action instance with the
            // original series.
            return _calendar.UpdateRecurringEvent(occurrence, name, description, date, eventAction?.Clone(), updateFutureEvents);
        }

        if (_prompt.ConfirmUpdateEvent(out updateFutureEvents))
        {
            var temp = updateEvent();
            // A null result leaves the selection as it was; declining the prompt changes nothing.
            if (temp is not null)
            {               
                SelectedEvent = temp;
            }
        }
    }

    private void UpdateRecurringEventRepeatType(EventOccurrence occurrence, EventDay day, DateTime? newEndDate, bool canEnd)
    {
        Event? updateEventType()
        {
            return _calendar.UpdateRecurringEventRepeatType(occurrence, day, newEndDate, canEnd);
        }

        // The same pattern as UpdateRecurringEvent: the calendar returns the event to select, or
        // null to keep the current one.
        if (_prompt.ConfirmUpdateEventType())
        {
            var temp = updateEventType();
            if (temp is not null)
            {               
                SelectedEvent = temp;
            }
        }
    }
}
