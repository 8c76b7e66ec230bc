/*
 * Models a calendar event (name, description, start and optional end date, a weekday recurrence
 * mask, excluded dates and one action) and keeps it in two-way sync with a calendar entity through
 * the binder that CreateBinder builds. Model edits reach the entity through the binder's Set
 * calls. Entity changes come back through the Apply* methods, which pass fromEntitySync true so
 * the setters skip the date and weekday corrections meant for user edits. Excluded dates are
 * matched on both sides by whole timestamp seconds, and a shared held set keeps the last synced
 * keys so a collection Reset can still be translated.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Macros;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.DO.Triggering;
using Pro.Localization;
using System.Reactive.Disposables;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Pro.Entity.Properties;
using ICalendarEvent = Pro.Entity.ICalendar.Types.IEvent;
using IAction = Pro.DO.Triggering.IAction;

namespace ProPresenter.DO.Calendar;

public class Event : NotifyPropertyChangedBase, ICloneable<Event>
{
    public static ObjectBinder<Event, ICalendarEvent> CreateBinder(
      IUiScheduler uiScheduler,
      IEntityFactory entityFactory,
      IActionBinderFactory actionBinderFactory,
      Event left,
      ICalendarEvent right)
    {
        // The action list has its own child binder. It is initialized before the parent's bindings
        // in both directions and disposed with the parent binder.
        var actionBinder = ActionCollection.CreateBinder(uiScheduler, entityFactory, actionBinderFactory, left._actions, right.Actions);

        // Seconds keys of the excluded dates as last written or applied. A Reset event carries no
        // OldItems, so WriteExcludedDates uses this set to know which entity keys may need
        // removing.
        var held = new HashSet<long>();
        // Managed thread id that is applying entity dates to the model, or 0. It is saved and
        // restored around each apply, so nested applies restore the outer value.
        var applyingOn = 0;

        return new ObjectBinder<Event, ICalendarEvent>(left, right)
            .Bind(m => m.WhenPropertyChanges(nameof(m.ID)), e => e.Uuid.WhenValueChanges, (m, e) => e.Uuid.Set(m.ID), (e, m) => m.ID = e.Uuid.Value)
            .Bind(m => m.WhenPropertyChanges(nameof(m.Name)), e => e.Name.WhenValueChanges, (m, e) => e.Name.Set(m.Name), (e, m) => m.Name = e.Name.Value)
            .Bind(m => m.WhenPropertyChanges(nameof(m.Description)), e => e.Description.WhenValueChanges, (m, e) => e.Description.Set(m.Description), (e, m) => m.Description = e.Description.Value ?? string.Empty)
            .Bind(m => m.WhenPropertyChanges(nameof(m.StartDate)), e => e.Date.WhenValueChanges, (m, e) => e.Date.Set(m.StartDate.ToTimestamp()), (e, m) => m.ApplyStartDateFromEntity(e.Date.ToLocalDateTime()), scheduler: uiScheduler.Scheduler)
            .Bind(m => m.WhenPropertyChanges(nameof(m.EndDate)), e => e.RecurrenceLimitDate.WhenValueChanges, (m, e) => e.RecurrenceLimitDate.Set(m.EndDate?.ToTimestamp()), (e, m) => m.ApplyEndDateFromEntity(e.RecurrenceLimitDate.Value?.ToLocalDateTime()), scheduler: uiScheduler.Scheduler)
            .Bind(m => m.WhenPropertyChanges(nameof(m.RecurrenceDays)), e => e.RecurrenceDays.WhenValueChanges, (m, e) => e.RecurrenceDays.Set([.. m.RecurrenceDays.ToEntityRecurrenceDays()]), (e, m) => m.ApplyRecurrenceDaysFromEntity(((IEnumerable<ICalendarEvent.Types.DayOfWeek>)e.RecurrenceDays.Value).ToEventDay()), scheduler: uiScheduler.Scheduler)
            .Bind(m => m.RecurrenceExcludedDates.WhenCollectionChangeArgs(), e => e.RecurrenceExcludedDatesV2.WhenCollectionChanges, (m, change, e) =>
            {
                // Model collection changes raised by ApplyExcludedDates on this same thread are
                // not echoed back into the entity.
                if (applyingOn != Environment.CurrentManagedThreadId)
                {
                    WriteExcludedDates(m.RecurrenceExcludedDates, change, e.RecurrenceExcludedDatesV2, held);
                }
            }, (e, m) =>
            {
                // Entity-to-model applies go through ApplyStartDateFromEntity and the other Apply*
                // methods, so user-edit corrections are skipped and RecurrencesUpdated is raised
                // with false.
                var prev = applyingOn;
                applyingOn = Environment.CurrentManagedThreadId;
                try { m.ApplyExcludedDates(e.RecurrenceExcludedDatesV2, held); }
                finally { applyingOn = prev; }
            }, scheduler: uiScheduler.Scheduler)
            .DoBeforeInitializeLeftFromRight(actionBinder.InitializeLeftFromRight)
            .DoBeforeInitializeRightFromLeft(actionBinder.InitializeRightFromLeft)
            .RegisterChildDisposable(new CompositeDisposable { actionBinder });
    }

    /// <summary>
    /// Updates the entity's seconds-keyed dates from one model change. On a null change (the
    /// initial push), every entity key is a candidate for removal and every model date is written.
    /// On Reset, the held keys are candidates instead. Otherwise only OldItems and NewItems are
    /// used. A key is removed only if no model date still maps to it, so dropping one of two dates
    /// in the same second keeps the key.
    /// </summary>
    private static void WriteExcludedDates(
        IReadOnlyCollection<DateTime> dates,
        NotifyCollectionChangedEventArgs? change,
        IKeyedCollection<long, Timestamp> excluded,
        HashSet<long> held)
    {
        var newerSeconds = dates.Select(Seconds).ToHashSet();

        var changedSeconds = change is null ? excluded.Keys
            : change.Action == NotifyCollectionChangedAction.Reset ? held
            : DatesIn(change.OldItems).Select(Seconds);
        var changedDates = change is null or { Action: NotifyCollectionChangedAction.Reset } ? dates : DatesIn(change.NewItems);

        // Example: the model goes from {100, 200} to {100} with OldItems at 200. Key 200 is
        // removed, nothing is added, and held becomes {100}. ToList is needed because
        // changedSeconds can be excluded.Keys itself.
        foreach (var key in changedSeconds.Where(key => !newerSeconds.Contains(key)).ToList()) 
            excluded.Remove(key);
        foreach (var date in changedDates.Where(date => newerSeconds.Contains(Seconds(date))))
        {
            var ts = date.ToTimestamp();
            excluded.Add(ts.Seconds, ts);
        }

        held.Clear();
        held.UnionWith(newerSeconds);
    }

    /// <summary>
    /// Makes the model list match the entity's seconds-keyed timestamps. It walks the list
    /// backwards so RemoveAt leaves the unvisited indexes unchanged. Each date with no entity key
    /// is removed, and each date that differs from its entity timestamp as a local time is
    /// replaced. Entity keys that have no model date are then appended, and held is set to the
    /// entity's keys.
    /// </summary>
    private void ApplyExcludedDates(IKeyedCollection<long, Timestamp> excluded, HashSet<long> held)
    {
        var byKey = excluded.ToDictionary(pair => pair.Key, pair => pair.Value);
        var delta = false;
        for (var i = RecurrenceExcludedDates.Count - 1; i >= 0; i--)
        {
            if (!byKey.TryGetValue(Seconds(RecurrenceExcludedDates[i]), out var timestamp))
            {
                RecurrenceExcludedDates.RemoveAt(i);
                delta = true;
            }
            else if (timestamp.ToLocalDateTime() != RecurrenceExcludedDates[i])
            {
                RecurrenceExcludedDates[i] = timestamp.ToLocalDateTime();
                delta = true;
            }
        }
        var seconds = RecurrenceExcludedDates.Select(Seconds).ToHashSet();
        foreach (var missing in byKey.Values.Where(timestamp => !seconds.Contains(timestamp.Seconds)))
        {
            RecurrenceExcludedDates.Add(missing.ToLocalDateTime());
            delta = true;
        }
        held.Clear();
        held.UnionWith(byKey.Keys);
        // Direct, key-level collection ops don't fire PropertyChanged, so the view wouldn't refresh.
        if (delta) OnPropertyChanged(nameof(RecurrenceExcludedDates));
    }
    /// <summary>
    /// The sync key is whole seconds, so dates within the same second collide.
    /// </summary>
    private static long Seconds(DateTime date) => date.ToTimestamp().Seconds;

    /// <summary>
    /// A new Guid for each new or cloned instance. The binder overwrites it from the entity's Uuid.
    /// </summary>
    public Guid ID { get; private set; } = Guid.NewGuid();

    #region Properties
    public string Name
    {
        get => _name;
        set => SetValue(nameof(Name), ref _name, value, OnDataModified);
    }

    public string Description
    {
        get => _description;
        set => SetValue(nameof(Description), ref _description, value, OnDataModified);
    }

    /// <summary>
    /// Set on its own, this does not raise DataModified. StartDate changes overwrite it.
    /// </summary>
    public DateTime TriggerDate
    {
        get => _triggerDate;
        set => SetValue(nameof(TriggerDate), ref _triggerDate, value);
    }

    public DateTime StartDate
    {
        get => _startDate;
        set => SetStartDate(value, false);
    }

    public DateTime? EndDate
    {
        get => _endDate;
        set => SetEndDate(value, false);
    }

    public EventDay RecurrenceDays
    {
        get => _recurrenceDays;
        set => SetRecurrenceDays(value, false);
    }

    /// <summary>
    /// Any change to this list raises DataModified, wired up in the constructor.
    /// </summary>
    public ObservableCollection<DateTime> RecurrenceExcludedDates { get; } = new();

    /// <summary>
    /// The first action, or null. SetEventAction keeps at most one.
    /// </summary>
    public IAction? EventAction => Actions.FirstOrDefault();
    private INotifyEnumerableChanged<IAction> Actions => _actions;
    #endregion

    public Event() : base()
    {
        RecurrenceExcludedDates.CollectionChanged += delegate { OnDataModified(); };
        _actions.CollectionChanged += Actions_CollectionChanged;
    }

    #region Event Actions
    private void Actions_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        OnPropertyChanged(nameof(EventAction));
        OnDataModified();
        // Passing false means action changes do not ask listeners to clear excluded dates.
        OnRecurrencesUpdated(false);
    }

    private void OnDataModified() => DataModified?.Invoke();
    public event Action? DataModified;

    /// <summary>
    /// The argument is true for user edits of dates or recurrence days and false for entity sync or
    /// action changes.
    /// </summary>
    private void OnRecurrencesUpdated(bool clearExcludedDates = true) => RecurrencesUpdated?.Invoke(clearExcludedDates);
    public event Action<bool>? RecurrencesUpdated;
    #endregion

    internal void ApplyStartDateFromEntity(DateTime value) => SetStartDate(value, true);
    internal void ApplyEndDateFromEntity(DateTime? value) => SetEndDate(value, true);
    internal void ApplyRecurrenceDaysFromEntity(EventDay value) => SetRecurrenceDays(value, true);

    private void SetStartDate(DateTime value, bool fromEntitySync) =>
        SetValue(nameof(StartDate), ref _startDate, value, (previousValue, newValue) =>
        {
            // The trigger date always follows the start date.
            TriggerDate = newValue;

            /// Update the invalid days to be valid when the start date is manually changed.
            if (!fromEntitySync && RecurrenceDays != EventDay.Unknown && !RecurrenceDays.HasFlag(newValue.DayOfWeek.ToEventDay()))
            {
                // DayOfWeek runs from Sunday = 0 to Saturday = 6, so the offset is between -6 and
                // 6. The 7-bit mask is rotated by that many positions so the recurrence pattern
                // moves with the date.
                var dayOffset = newValue.DayOfWeek - previousValue.DayOfWeek;
                if (dayOffset != 0)
                {
                    var shiftRight = dayOffset > 0;

                    var rightBit = (int)RecurrenceDays;
                    for (var i = 0; i < Math.Abs(dayOffset); i++)
                    {
                        if (shiftRight)
                        {
                            rightBit <<= 1;
                            // This rotates left within 7 bits: the bit pushed into position 7
                            // wraps to bit 0. Example: 0b1000000 becomes 0b0000001.
                            rightBit = (rightBit & 0b111_1111) | ((rightBit & 0b1000_0000) >> 7);
                        }
                        else
                        {
                            // This rotates right within 7 bits: bit 0 wraps to bit 6. Example:
                            // 0b0000001 becomes 0b1000000.
                            var leftBit = (rightBit & 0x1) << 6;
                            rightBit >>= 1;
                            rightBit |= leftBit;
                        }
                    }
                    // This goes through the public setter, so it runs SetRecurrenceDays as a user
                    // edit with its own notifications.
                    RecurrenceDays = (EventDay)rightBit;
                }
            }
            OnDataModified();
            OnRecurrencesUpdated(!fromEntitySync);
        });

    private void SetEndDate(DateTime? value, bool fromEntitySync) =>
        SetValue(nameof(EndDate), ref _endDate, value, () =>
        {
            OnDataModified();
            OnRecurrencesUpdated(!fromEntitySync);
        });

    private void SetRecurrenceDays(EventDay value, bool fromEntitySync) =>
        SetValue(nameof(RecurrenceDays), ref _recurrenceDays, value, () =>
        {
            /// Possibly update StartDate and TriggerDate if they are invalidated by the new RecurrenceDays value.
            var recurrenceDays = GetRecurrenceDays();
            // Example: the start is on a Friday (5) and the first recurrence day is Monday (1).
            // The offset is -4, becomes +3, and the start moves forward to the next Monday.
            if (!fromEntitySync && recurrenceDays.Any() && !recurrenceDays.Contains(StartDate.DayOfWeek))
            {
                var offset = recurrenceDays.FirstOrDefault() - StartDate.DayOfWeek;
                // The fields are written directly, so SetStartDate's logic does not run. The
                // PropertyChanged calls below stand in for the setters' notifications.
                _startDate = StartDate.AddDays(offset < 0 ? offset + 7 : offset);
                _triggerDate = _startDate;
                // An end date earlier than the moved start is pulled up to the start.
                if (EndDate is { } end && end < StartDate)
                    _endDate = StartDate;

                OnPropertyChanged(nameof(StartDate));
                OnPropertyChanged(nameof(TriggerDate));
                OnPropertyChanged(nameof(EndDate));
            }
            OnDataModified();
            OnRecurrencesUpdated(!fromEntitySync);
        });

    public Event Clone()
    {
        // The clone keeps its own new ID, because CopyProperties does not copy ID.
        var @event = new Event();
        @event.CopyProperties(this);
        return @event;
    }

    public void SetEventAction(IAction? eventAction)
    {
        _actions.Clear();
        if (eventAction != null)
        {
            _actions.Add(eventAction);
        }
    }

    #region private
    private readonly ActionCollection _actions = new();

    private string _name = LocalizedStrings.Get("CALENDAR_VIEW_NEW_EVENT_name");
    private string _description = string.Empty;
    private DateTime _triggerDate = DateTime.Now;
    private DateTime _startDate = DateTime.Now;
    private DateTime? _endDate;
    private EventDay _recurrenceDays;

    private Playlist<ProPresenterCue>? _targetPlaylist;
    private ProPresenterCue? _targetCue;
    private ProPresenterMacro? _targetMacro;

    #region ICloneable members
    /// <summary>
    /// Copies backing fields without going through the setters, so no date or weekday corrections
    /// run. Actions are cloned item by item, while the target fields are copied by reference.
    /// </summary>
    private void CopyProperties(Event otherEvent)
    {
        _name = otherEvent._name;
        _description = otherEvent._description;
        _triggerDate = otherEvent._triggerDate;
        _startDate = otherEvent._startDate;
        _endDate = otherEvent._endDate;
        _recurrenceDays = otherEvent._recurrenceDays;
        _targetPlaylist = otherEvent._targetPlaylist;
        _targetCue = otherEvent._targetCue;
        _targetMacro = otherEvent._targetMacro;

        _actions.Clear();
        otherEvent.Actions.CloneItems().ForEach(_actions.Add);

        RecurrenceExcludedDates.Clear();
        RecurrenceExcludedDates.AddRange(otherEvent.RecurrenceExcludedDates.ToArray());
    }
    #endregion
    #endregion
    /// <summary>
    /// Lists the weekdays in EventDay flag order (Enum.GetValues order), leaving out Unknown.
    /// SetRecurrenceDays uses the first entry as the next day to move to.
    /// </summary>
    public DayOfWeek[] GetRecurrenceDays() => Enum.GetValues<EventDay>()
        .Where(d => d != EventDay.Unknown && RecurrenceDays.HasFlag(d))
        .Select(e => e.ToDayOfWeek())
        .ToArray();

    /// <summary>
    /// A null list gives an empty sequence, and items that are not DateTime are skipped.
    /// </summary>
    internal static IEnumerable<DateTime> DatesIn(IList? items)
        => items?.OfType<DateTime>() ?? [];
}
