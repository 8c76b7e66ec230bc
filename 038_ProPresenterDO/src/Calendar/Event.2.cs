/*
 * Holds one calendar event (name, description, start, trigger and end dates, a weekday recurrence
 * mask, excluded dates and its actions) and keeps it in two-way sync with an IEvent entity through
 * the ObjectBinder that CreateBinder builds. User edits go through SetValue callbacks that raise
 * DataModified and RecurrencesUpdated. Entity-side changes enter through the Apply...FromEntity
 * methods with isFromEntitySync true, which skips the date and weekday realignment and passes
 * false to RecurrencesUpdated. Moving StartDate off the recurrence mask rotates the mask, while
 * changing the mask so that it excludes the start's weekday moves StartDate forward to a listed
 * day.
 */
using System;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;

using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.ICalendar.Types;
using Pro.Localization;

using ProPresenter.DO.Cues;
using ProPresenter.DO.Macros;
using ProPresenter.DO.Playlists;

namespace ProPresenter.DO.Calendar
{
    public class Event : NotifyPropertyChangedBase, ICloneable<Event>
    {
        #region public properties/methods

        /// <summary>
        /// Each Bind pairs a model change signal with an entity change signal, plus a
        /// model-to-entity writer and an entity-to-model writer, and is dispatched on the UI
        /// scheduler. The actions binder is built first and runs before either initialization
        /// direction, so the action list is in place before the scalar fields are copied.
        /// </summary>
        public static ObjectBinder<Event, IEvent> CreateBinder(
            IUiScheduler uiScheduler,
            IEntityFactory entityFactory,
            IActionBinderFactory actionBinderFactory,
            Event left,
            IEvent right)
        {
            var actionsBinder = ActionCollection.CreateBinder(
                uiScheduler,
                entityFactory,
                actionBinderFactory,
                left.actions,
                right.Actions);

            var eventBinder = new ObjectBinder<Event, IEvent>(left, right)

                .Bind(
                m => m.WhenPropertyChanges(nameof(Event.ID)),
                e => e.Uuid.WhenValueChanges,
                (m, e) =>
                {
                    e.Uuid.Set(m.ID);
                },
                (e, m) =>
                {
                    // ID has a private setter, so only this binder or the class itself can replace
                    // the generated Guid.
                    m.ID = e.Uuid.Value;
                },
                notifyOldDispatcher: uiScheduler.Scheduler)

                .Bind(
                m => m.WhenPropertyChanges(nameof(Event.Name)),
                e => e.Name.WhenValueChanges,
                (m, e) =>
                {
                    e.Name.Set(m.Name);
                },
                (e, m) =>
                {
                    m.Name = e.Name.Value;
                },
                notifyOldDispatcher: uiScheduler.Scheduler)

                .Bind(
                m => m.WhenPropertyChanges(nameof(Event.Description)),
                e => e.Description.WhenValueChanges,
                (m, e) =>
                {
                    e.Description.Set(m.Description);
                },
                (e, m) =>
                {
                    // A null entity description becomes an empty string, keeping the model's
                    // non-null default.
                    m.Description = e.Description.Value ?? string.Empty;
                },
                notifyOldDispatcher: uiScheduler.Scheduler)

                .Bind(
                m => m.WhenPropertyChanges(nameof(Event.StartDate)),
                e => e.Date.WhenValueChanges,
                (m, e) =>
                {
                    e.Date.Set(m.StartDate.ToTimestamp());
                },
                (e, m) =>
                {
                    // This goes through ApplyStartDateFromEntity so that loading a stored date
                    // does not rotate the recurrence mask.
                    m.ApplyStartDateFromEntity(e.Date.ToLocalDateTime());
                },
                notifyOldDispatcher: uiScheduler.Scheduler)

                .Bind(
                m => m.WhenPropertyChanges(nameof(Event.EndDate)),
                e => e.RecurrenceLimitDate.WhenValueChanges,
                (m, e) =>
                {
                    // A null EndDate is written as a null limit, and any non-Timestamp limit read
                    // back maps to a null EndDate.
                    e.RecurrenceLimitDate.Set(m.EndDate?.ToTimestamp());
                },
                (e, m) =>
                {
                    m.ApplyEndDateFromEntity(
                        e.RecurrenceLimitDate.Value is Timestamp recurrenceLimitDate
                            ? recurrenceLimitDate.ToLocalDateTime()
                            : null);
                },
                notifyOldDispatcher: uiScheduler.Scheduler)

                .Bind(
                m => m.WhenPropertyChanges(nameof(Event.RecurrenceDays)),
                e => e.RecurrenceDays.WhenValueChanges,
                (m, e) =>
                {
                    // AsImmutableArray wraps the freshly built array without copying it again, and
                    // no other code holds that array.
                    e.RecurrenceDays.Set(ImmutableCollectionsMarshal.AsImmutableArray(m.RecurrenceDays.ToEntityRecurrenceDays().ToArray()));
                },
                (e, m) =>
                {
                    // The entity's weekday array is converted back into EventDay flags and applied
                    // without realigning StartDate.
                    m.ApplyRecurrenceDaysFromEntity(((ImmutableArray<IEvent.Types.DayOfWeek>)e.RecurrenceDays.Value).ToEventDay());
                },
                notifyOldDispatcher: uiScheduler.Scheduler)

                .Bind(
                m => m.RecurrenceExcludedDates.WhenCollectionChanges(),
                e => e.RecurrenceExcludedDatesV2.WhenCollectionChanges,
                (m, e) =>
                {
                    // Each excluded date is converted to a Timestamp, and t.Seconds is passed
                    // alongside an identity projection so the entity list is synchronized from
                    // these values.
                    e.RecurrenceExcludedDatesV2.SynchronizeFrom(
                        m.RecurrenceExcludedDates.Select(d => d.ToTimestamp()),
                        t => t.Seconds,
                        t => t);
                },
                (e, m) =>
                {
                    // The model list is rebuilt wholesale, and Clear already raises DataModified
                    // through the constructor's CollectionChanged handler.
                    m.RecurrenceExcludedDates.Clear();
                    m.RecurrenceExcludedDates.AddRange(e.RecurrenceExcludedDatesV2.Values.Select(t => t.ToLocalDateTime()));
                    // The property change is raised explicitly so bindings on
                    // RecurrenceExcludedDates see the refreshed contents.
                    m.OnPropertyChanged(nameof(Event.RecurrenceExcludedDates));
                },
                notifyOldDispatcher: uiScheduler.Scheduler)

                .DoBeforeInitializeLeftFromRight(actionsBinder.InitializeLeftFromRight)
                .DoBeforeInitializeRightFromLeft(actionsBinder.InitializeRightFromLeft);

            // The actions binder is tied to the event binder's lifetime, so disposing the event
            // binder also disposes it.
            var disposable = new System.Reactive.Disposables.CompositeDisposable();
            disposable.Add(actionsBinder);
            return eventBinder.RegisterChildDisposable(disposable);
        }

        public event Action DataModified; // Signal when event is modified
        /// <summary>
        /// The bool tells listeners whether to clear excluded dates: true for user edits to start,
        /// end or recurrence, and false for entity sync and action changes.
        /// </summary>
        public event Action<bool> RecurrencesUpdated; // Signal when recurrences are updated

        // Arguments
        public Guid ID { get; private set; } = Guid.NewGuid();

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
        /// TriggerDate raises no DataModified and is not bound to the entity; SetStartDate and
        /// SetRecurrenceDays keep it equal to the start.
        /// </summary>
        public DateTime TriggerDate
        {
            get => _triggerDate;
            set => SetValue(nameof(TriggerDate), ref _triggerDate, value);
        }

        /// <summary>
        /// User assignments pass isFromEntitySync false, so they may rotate RecurrenceDays.
        /// </summary>
        public DateTime StartDate
        {
            get => _startDate;
            set => SetStartDate(value, isFromEntitySync: false);
        }

        public DateTime? EndDate
        {
            get => _endDate;
            set => SetEndDate(value, isFromEntitySync: false);
        }

        public EventDay RecurrenceDays
        {
            get => _recurrenceDays;
            set => SetRecurrenceDays(value, isFromEntitySync: false);
        }

        /// <summary>
        /// Any change to this collection raises DataModified through the handler added in the
        /// constructor.
        /// </summary>
        public ObservableCollection<DateTime> RecurrenceExcludedDates { get; } = new();
        /// <summary>
        /// This is null when there are no actions; it is re-announced whenever the action
        /// collection changes.
        /// </summary>
        public IAction EventAction => Actions.FirstOrDefault();

        #endregion public properties/methods

        #region private variables/properties

        /// <summary>
        /// CreateBinder synchronizes this collection with the entity's Actions.
        /// </summary>
        private readonly ActionCollection actions = new();

        private string _name = LocalizedStrings.Get("CALENDAR_VIEW_NEW_EVENT_name");
        private string _description = string.Empty;
        private DateTime _triggerDate = DateTime.Now;
        private DateTime _startDate = DateTime.Now;
        private DateTime? _endDate;
        private EventDay _recurrenceDays;
        private Playlist<ProPresenterCue> _targetPlaylist;
        private ProPresenterCue _targetCue;
        private ProPresenterMacro _targetMacro;

        private INotifyEnumerableChanged<IAction> Actions => this.actions;

        #endregion private variables/properties

        #region Public Methods

        public Event()
        {
            // Excluded-date edits count as data changes but do not raise RecurrencesUpdated.
            RecurrenceExcludedDates.CollectionChanged += (s, e) => OnDataModified();

            this.actions.CollectionChanged += Actions_CollectionChanged;
        }

        private void Actions_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            OnPropertyChanged(nameof(EventAction));
            OnDataModified();
            // This passes false so that editing actions does not ask listeners to clear excluded
            // dates.
            OnRecurrencesUpdated(false);
        }

        private void OnDataModified()
        {
            DataModified?.Invoke();
        }

        private void OnRecurrencesUpdated(bool clearExcludedDates = true)
        {
            RecurrencesUpdated?.Invoke(clearExcludedDates);
        }

        /// <summary>
        /// These three entry points are used by the binder's entity-to-model writers; they mark the
        /// change as sync so no realignment happens.
        /// </summary>
        internal void ApplyStartDateFromEntity(DateTime value)
        {
            SetStartDate(value, isFromEntitySync: true);
        }

        internal void ApplyEndDateFromEntity(DateTime? value)
        {
            SetEndDate(value, isFromEntitySync: true);
        }

        internal void ApplyRecurrenceDaysFromEntity(EventDay value)
        {
            SetRecurrenceDays(value, isFromEntitySync: true);
        }

        /// <summary>
        /// Example: the mask has only bit 1 and the start moves from Monday (1) to Wednesday (3).
        /// diff is 2, so the mask is rotated left twice, from 0b0000010 to 0b0001000 (bit 3). A
        /// move from Monday to Sunday gives diff -1, and a mask of 0b0000001 rotates right to
        /// 0b1000000.
        /// </summary>
        private void SetStartDate(DateTime value, bool isFromEntitySync)
        {
            SetValue(nameof(StartDate), ref _startDate, value, (oldValue, newValue) =>
            {
                TriggerDate = newValue;

                // Check that the date is within the recurrence
                if (!isFromEntitySync && RecurrenceDays != EventDay.None && !RecurrenceDays.HasFlag(newValue.DayOfWeek.ToEventDay()))
                {
                    // DayOfWeek runs from Sunday 0 to Saturday 6, so diff lies between -6 and 6,
                    // and its sign picks the rotation direction.
                    int diff = (int)newValue.DayOfWeek - (int)oldValue.DayOfWeek;
                    if (diff != 0)
                    {
                        bool isNext = diff > 0; //next indicates whether we want to move forward a week
                        int updatedDay = (int)RecurrenceDays;
                        for (int i = 0; i < Math.Abs(diff); ++i)
                        {
                            if (isNext)
                            {
                                updatedDay <<= 1; // Shift left
                                // The bit pushed past the seventh position is wrapped back into
                                // bit 0, keeping the mask within 7 bits.
                                updatedDay = (updatedDay & 0b1111111) | ((updatedDay & 0b10000000) >> 7);
                            }
                            else
                            {
                                // Bit 0 is saved into position 6 before the shift so that it wraps
                                // around instead of being lost.
                                int lsb = (updatedDay & 0b0000001) << 6; // Capture 0 index bit
                                updatedDay >>= 1; // Shift right
                                updatedDay |= lsb;
                            }
                        }
                        // Assigning through the property re-enters SetRecurrenceDays with
                        // isFromEntitySync false, which raises its own notifications as well.
                        RecurrenceDays = (EventDay)updatedDay;
                    }

                }

                OnDataModified(); // Notify that event is modified

                // User edits pass true so that listeners clear excluded dates, while entity loads
                // keep them.
                OnRecurrencesUpdated(!isFromEntitySync);
            });
        }

        /// <summary>
        /// EndDate is not checked against StartDate here; only SetRecurrenceDays pulls EndDate
        /// forward.
        /// </summary>
        private void SetEndDate(DateTime? value, bool isFromEntitySync)
        {
            SetValue(nameof(EndDate), ref _endDate, value, () =>
            {
                OnDataModified(); // Notify that event is modified

                OnRecurrencesUpdated(!isFromEntitySync);
            });
        }

        /// <summary>
        /// Example: the first returned recurrence day is Wednesday (3) and the start is a Thursday
        /// (4). daysToMove is -1, which becomes 6, so the start moves to the next Wednesday.
        /// </summary>
        private void SetRecurrenceDays(EventDay value, bool isFromEntitySync)
        {
            SetValue(nameof(RecurrenceDays), ref _recurrenceDays, value, () =>
            {
                DayOfWeek[] recurrenceDays = GetRecurrenceDays();
                var startDayOfWeek = StartDate.DayOfWeek;

                if (!isFromEntitySync && recurrenceDays.Any() && !recurrenceDays.Contains(startDayOfWeek))
                {
                    int daysToMove = (int)recurrenceDays.FirstOrDefault() - (int)startDayOfWeek;
                    if (daysToMove < 0) { daysToMove += 7; } // Positive Modulus assumptions
                    // The backing fields are written directly so that SetStartDate's mask rotation
                    // does not run and undo the new mask, so the change notifications below are
                    // raised by hand.
                    _startDate = StartDate.AddDays(daysToMove);
                    _triggerDate = _startDate;

                    // If the moved start passes EndDate, EndDate is pulled up to the new start so
                    // the range stays ordered.
                    if (EndDate.HasValue && EndDate < StartDate)
                    {
                        _endDate = StartDate;
                    }

                    OnPropertyChanged(nameof(StartDate));
                    OnPropertyChanged(nameof(TriggerDate));
                    OnPropertyChanged(nameof(EndDate));
                }

                OnDataModified(); // Notify that event is modified

                OnRecurrencesUpdated(!isFromEntitySync); // Only if not schedule load
            });
        }

        /// <summary>
        /// The clone keeps its own fresh Guid because CopyProperties does not copy ID.
        /// </summary>
        public Event Clone()
        {
            var newEvent = new Event();
            newEvent.CopyProperties(this);
            return newEvent;
        }

        /// <summary>
        /// Clearing and adding each raise Actions_CollectionChanged; passing null leaves the event
        /// with no action.
        /// </summary>
        public void SetEventAction(IAction eventAction)
        {
            actions.Clear();
            if (eventAction is null)
            {
                return;
            }

            actions.Add(eventAction);
        }

        /// <summary>
        /// Backing fields are assigned directly, so no SetValue callbacks fire, but rebuilding
        /// actions raises the collection handlers and the excluded dates are added without a
        /// CollectionChanged event.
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
            actions.Clear();
            // Actions are copied with CloneItems, so the clone gets separate action instances from
            // this source event.
            otherEvent.Actions.CloneItems().ForEach(a => actions.Add(a));
            RecurrenceExcludedDates.Clear();
            RecurrenceExcludedDates.AddRange(otherEvent.RecurrenceExcludedDates.ToArray(), skipCollectionChangedEvent: true);
        }

        /// <summary>
        /// Days come back in Enum.GetValues order for EventDay, and SetRecurrenceDays relies on the
        /// first entry as its target weekday.
        /// </summary>
        internal DayOfWeek[] GetRecurrenceDays()
        {
            if (RecurrenceDays == EventDay.None) { return []; }

            return Enum.GetValues<EventDay>()
                .Where(d => d != EventDay.None && RecurrenceDays.HasFlag(d))
                .Select(e => e.ToDayOfWeek())
                .ToArray();
        }

        #endregion Public Methods
    }
}
