/*
 * Keeps a list of calendar events, fires each event's action when its time arrives, and mirrors
 * the list to a calendar document entity. A half-second timer checks the upcoming list; a fire or
 * any list change rebuilds the past, current and upcoming lists. A binder built by CreateBinder
 * syncs the in-memory collection and the IsActive flag with the entity in both directions. When
 * the directory changes, the document syncer is torn down before the move and rebuilt after it.
 * Edits to recurring events split a series by cloning its main event.
 */
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.Nullability;
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.Common.Utility;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Document.Intrinsic;
using Pro.DO.Triggering;
using Pro.Entity;
using IAction = Pro.DO.Triggering.IAction;
using IDocument = Pro.CoreApplication.Document.IDocument;
using Pro.Entity.Extensions;
using Pro.Entity.Persistence;
using Pro.Serialization.DataManagement;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Extensions;
using ProPresenter.DO.Workspaces;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using IEvent = Pro.Entity.ICalendar.Types.IEvent;

namespace ProPresenter.DO.Calendar
{
    
    [AsyncDisposable(nameof(_syncer), nameof(_changeDirectoryRegistration))]
    public partial class EventCalendar : ImmutableObservableCollection<EventCollection>, IEventCalendar, IDocumentProvider
    {
        #region Construction

        private readonly IProPresenterDOFactoryProvider _factoryProvider;
        private readonly IUiScheduler _scheduler;
        private readonly IActionBinderFactory _actionBinderFactory;
        private readonly IDisposable _changeDirectoryRegistration;
        
        /// <summary>
        /// How often TimerTick runs, so an event fires up to about half a second after its trigger
        /// time.
        /// </summary>
        private static readonly TimeSlice EventCheckInterval = TimeSlice.FromSeconds(0.5);
        /// <summary>
        /// The timer's running state is the IsActive value; the constructor starts it, so a new
        /// calendar is active.
        /// </summary>
        private readonly IPeriodicTimer _timer;
        /// <summary>
        /// Null until SetupDocumentSyncer runs and again after teardown; GetDocument and DocumentId
        /// report no document while it is null.
        /// </summary>
        private IEntityDocumentSyncer<ICalendarDoc>? _syncer;

        /// <summary>
        /// Bindings run both ways: IsActive pairs with the entity's Active value, and the event
        /// collection pairs with the entity's Events, matching a model to an entity when Main.ID
        /// equals the entity Uuid.
        /// </summary>
        public static ObjectBinder<EventCalendar, ICalendar> CreateBinder(IEntityFactory entityFactory, IUiScheduler scheduler, IActionBinderFactory actionBinderFactory,
            EventCalendar left, ICalendar right)
        {
            return new ObjectBinder<EventCalendar, ICalendar>(left, right)
                .Bind(
                    l=> l.WhenPropertyChanges(nameof(IsActive)),
                    r => r.Active.WhenValueChanges,
                    (l, r) => r.Active.Set(l.IsActive),
                    (r, l) => l.IsActive = r.Active.Value)
                .Bind(
                    l => l.Collection.WhenCollectionChanges(),
                    r => r.Events.WhenCollectionChanges,
                    (l, r) => r.Events.SynchronizeFrom(l.Collection, static (model, entity) => entity.Uuid.Value == model.Main.ID, Func),
                    (r, l) => r.Events.Items.SynchronizeTo(l.Collection, static (e, m) => m.Main.ID == e.Uuid.Value,
                        (e, i) =>
                        {
                            // An entity with no matching model gets a new Event, filled from the
                            // entity and inserted at the entity's index i.
                            var calendarEvent = new Event();
                            var binder = Event.CreateBinder(scheduler, entityFactory, actionBinderFactory, calendarEvent, e);
                            binder.InitializeLeftFromRight();
                            // The per-event binder is handed to the entity as a linked disposable
                            // rather than kept here.
                            e.RegisterLinkedDisposable(binder);
                            l.InsertEvent(new EventCollection(calendarEvent), i);

                        },
                        l.Collection.Move, index =>
                        {
                            var eventCollection = l.Collection[index];
                            // Removal caused by the document goes through RemoveEventFromSync, so
                            // the removed event keeps its action.
                            l.RemoveEventFromSync(eventCollection);
                        }),
                    null, scheduler.Scheduler);

            // Builds the entity for a model that has no matching entity, with its own binder
            // filled from the model.
            IEvent Func(EventCollection model)
            {
                return CreateEntityBinder();
                
                IEvent CreateEntityBinder()
                {
                    var entity = entityFactory.Create<IEvent>();
                    var binder = Event.CreateBinder(scheduler, entityFactory, actionBinderFactory, model.Main, entity);
                    binder.InitializeRightFromLeft();
                    entity.RegisterLinkedDisposable(binder);
                    return entity;
                }
            }
        }

        #endregion //Construction

        #region Properties

        /// <summary>
        /// Setting the value only starts or stops the timer when the state actually changes, so
        /// notifications fire once per real change.
        /// </summary>
        public bool IsActive
        {
            get => _timer.IsRunning();
            set
            {
                if (value)
                {
                    if (!_timer.IsRunning())
                    {
                        _timer.Start();
                        OnDataModified();
                        OnPropertyChanged();
                    }
                }
                else
                {
                    if (_timer.IsRunning())
                    {
                        _timer.Stop();
                        OnDataModified();
                        OnPropertyChanged();
                    }
                }
            }
        }

        public Event? ActiveEvent { get; private set; }
        public IEnumerable<EventOccurrence> PastEvents { get; private set; }
        public IEnumerable<EventOccurrence> CurrentEvents { get; private set; }
        public IEnumerable<EventOccurrence> UpcomingEvents { get; private set; }

        #endregion //Properties
        
        #region Events
        public event Action<Event>? EventTriggered;
        #endregion //Events

        #region Construction
        public EventCalendar(ITimerFactory timerFactory, IProPresenterDOFactoryProvider factoryProvider, IUiScheduler scheduler, IActionBinderFactory actionBinderFactory, IChangeDirectoryPrompt changeDirectoryPrompt)
        {
            // The timer calls TimerTick on the dispatcher each interval.
            _timer = timerFactory.CreatePeriodicDispatched(EventCheckInterval, TimerTick);
            _timer.Start();
            _factoryProvider = factoryProvider;
            _scheduler = scheduler;
            _actionBinderFactory = actionBinderFactory;
            
            // handle changedirectory for a file backed calendar. we use a Delegate registration for this case
            // since we want to handle our stuff, then control when the registration invokes - AFTER the doc is moved to the new location. 
            _changeDirectoryRegistration = changeDirectoryPrompt.RegisterDelegate(new ChangeDirectoryListener(
                async () => await TeardownDocumentSyncerAsync(), 
                SetupDocumentSyncer));
            
            // Runs before any event exists so that the three occurrence lists are never null.
            OnEventsUpdated();

            // Any add, insert, move or remove rebuilds the occurrence lists.
            CollectionChanged += (_, __) =>
            {
                OnEventsUpdated();
                OnDataModified();
            };
            return;
        }
        
        /// <summary>
        /// Clears _syncer before awaiting disposal so GetDocument and DocumentId report no document
        /// while disposal runs.
        /// </summary>
        private async Task TeardownDocumentSyncerAsync()
        {
            var syncer = _syncer;
            _syncer = null;
            if (syncer is not null)
            {
                await syncer.DisposeAsync();
            }
            ActiveEvent = null;
            // clear all events since we're switching to a different document.
            foreach (var eventCollection in Collection.ToArray())
            {
                RemoveEvent(eventCollection);
            }
        }

        /// <summary>
        /// Sets up the document syncer after the directory changes.
        /// </summary>
        private void SetupDocumentSyncer()
        {
            _syncer = _factoryProvider.EntityDocumentSyncerFactory!.CreateIntrinsicSyncer<ICalendarDoc>(IntrinsicDocumentType.Calendar,
                doc => CreateBinder(_factoryProvider.EntityFactory!, _scheduler, _actionBinderFactory!, this, doc), false);
        }
        #endregion //Construction

        #region Methods
        
        #region Event Triggering
        /// <summary>
        /// UpcomingEvents holds only entries later than the last rebuild, so the first one whose
        /// time has since passed is due. For example, an entry at 10:00:00 is upcoming at a
        /// 09:59:59.8 rebuild and fires on the 10:00:00.3 tick. The rebuild that follows moves it
        /// out of the upcoming list, so it does not fire again.
        /// </summary>
        private void TimerTick()
        {
            var active = UpcomingEvents.FirstOrDefault(o => o.TriggerDate <= DateTime.Now);
            if (active is not null)
            {
                ActiveEvent = active.Series;
                ExecuteEvent(active.Series);
                OnEventsUpdated();
            }
        }
        
        /// <summary>
        /// Current holds the active event's occurrences only when that event does not recur. Past
        /// holds non-recurring occurrences before now, minus current ones. Upcoming holds any
        /// occurrence after now, sorted by time. An occurrence whose time equals now exactly lands
        /// in neither past nor upcoming.
        /// </summary>
        [MemberNotNull(nameof(PastEvents), nameof(UpcomingEvents), nameof(CurrentEvents))]
        private void OnEventsUpdated()
        {
            var now = DateTime.Now;
            EventOccurrence[] allEvents = Collection.SelectMany(g => g.Events).ToArray();
            CurrentEvents = ActiveEvent is not null && ActiveEvent.RecurrenceDays == EventDay.Unknown
                    ? FindGroup(ActiveEvent)?.ToArray() ?? []
                    : [];
            PastEvents = allEvents.Where(e => e.TriggerDate < now && e.Series.RecurrenceDays == EventDay.Unknown).Except(CurrentEvents).OrderBy(e => e.TriggerDate).ToArray();
            UpcomingEvents = allEvents.Where(e => e.TriggerDate > now).OrderBy(e => e.TriggerDate).ToArray();
            OnPropertyChanged(nameof(PastEvents));
            OnPropertyChanged(nameof(CurrentEvents));
            OnPropertyChanged(nameof(UpcomingEvents));
        }
        #endregion //Event Triggering

        #region IEnumerable<EventCollection>

        public void AddEvent() => AddEvent(new Event());
        public void AddEvent(Event calendarEvent) => AddEvent(new EventCollection(calendarEvent));
        /// <summary>
        /// Handlers are attached before the collection changes, so the change notification already
        /// finds the group wired up.
        /// </summary>
        public void AddEvent(EventCollection eventCollection)
        {
            eventCollection.EventRangeUpdated += EventCollection_EventRangeUpdated;
            eventCollection.DataModified += OnDataModified;
            Collection.Add(eventCollection);
        }

        public void InsertEvent(EventCollection eventCollection, int index)
        {
            eventCollection.EventRangeUpdated += EventCollection_EventRangeUpdated;
            eventCollection.DataModified += OnDataModified;
            Collection.Insert(index, eventCollection);
        }

        public void RemoveEvent(Event calendarEvent) => RemoveEvent(FindGroup(calendarEvent));

        public void RemoveEvent(EventCollection group) => RemoveEvent(group, true);

        private void RemoveEventFromSync(EventCollection group) => RemoveEvent(group, false);
        
        /// <summary>
        /// Accepts null so that RemoveEvent(Event) can pass a failed FindGroup lookup.
        /// clearEventAction is true for user removals and false for removals caused by the
        /// document.
        /// </summary>
        private void RemoveEvent(EventCollection group, bool clearEventAction)
        {
            if (group is not null)
            {
                group.EventRangeUpdated -= EventCollection_EventRangeUpdated;
                group.DataModified -= OnDataModified;
                if (clearEventAction)
                {
                    group.Main.SetEventAction(null);
                }
                
                Collection.Remove(group);
            }
        }

        private void EventCollection_EventRangeUpdated() => OnEventsUpdated();

        /// <summary>
        /// Only a removed file empties the calendar; other clear sources leave the events in place.
        /// </summary>
        private void SyncDataCleared(DataClearSource dataClearSource)
        {
            if (dataClearSource == DataClearSource.FileRemoved)
            {
                foreach (var eventCollection in Collection.ToArray())
                {
                    RemoveEvent(eventCollection);
                }
            }
        }

        private void OnDataModified()
        {
            // handled by the doc metadata compository changes.
            return;
        }

        internal void Save()
        {
            OnDataModified();
        }

        /// <summary>
        /// Compares by reference with each group's Main, so a cloned event does not match its
        /// source.
        /// </summary>
        public EventCollection? FindGroup(Event calendarEvent) => Collection.FirstOrDefault(g => g.Main == calendarEvent);
        #endregion //IEnumerable<EventCollection>

        #region Action Triggering
        /// <summary>
        /// Null events are ignored; otherwise EventTriggered subscribers run the event.
        /// </summary>
        public void ExecuteEvent(Event calendarEvent)
        {
            if (calendarEvent is not null)
            {
                EventTriggered?.Invoke(calendarEvent);
            }
        }
        #endregion //Action Triggering

        #region Recurring Events
        /// <summary>
        /// Throws when the occurrence's series is not in the calendar. Removing one occurrence
        /// records its date as an exclusion on the series and drops it from the group; removing all
        /// drops the whole group.
        /// </summary>
        public void RemoveRecurringEvent(EventOccurrence occurrence, bool removeAllOccurrences)
        {
            var group = FindGroup(occurrence.Series);
            group.ThrowWhenNull();
            if (removeAllOccurrences)
            {
                RemoveEvent(group);
                return;
            }

            group.Main.RecurrenceExcludedDates.Add(occurrence.TriggerDate);
            group.RemoveRecurringEvent(occurrence);
        }

        /// <summary>
        /// Builds a new event from a clone of the series with its exclusions cleared, then adds it
        /// as a separate group. With updateFutureEvents the series is split: a weekly series ending
        /// on the 29th, edited at its 15th occurrence, ends on the 8th, and the clone runs from
        /// newDate to the 29th. Otherwise only this date is excluded from the series and the clone
        /// becomes a one-off event.
        /// </summary>
        public Event UpdateRecurringEvent(EventOccurrence occurrence, string eventName, string eventDescription, DateTime newDate, IAction eventAction, bool updateFutureEvents)
        {
            var targetGroup = FindGroup(occurrence.Series);
            targetGroup.ThrowWhenNull();
            var baseEvent = targetGroup.Main;
            var clonedBaseEvent = baseEvent.Clone();
            clonedBaseEvent.RecurrenceExcludedDates.Clear();
            clonedBaseEvent.Name = eventName;
            clonedBaseEvent.Description = eventDescription;
            clonedBaseEvent.SetEventAction(eventAction);
            clonedBaseEvent.StartDate = newDate;
            if (updateFutureEvents)
            {
                // set the old event end date/time to the previous occurrence in the collection
                var oldEndDate = baseEvent.EndDate;
                // With no earlier occurrence, the series keeps its old end date.
                baseEvent.EndDate = targetGroup.GetPrevious(occurrence)?.TriggerDate ?? oldEndDate;
                // apply the old event end date to the new event
                clonedBaseEvent.EndDate = oldEndDate;
            }
            else
            {
                // clone new base, excluding date, repeat = none
                baseEvent.RecurrenceExcludedDates.Add(occurrence.TriggerDate);
                clonedBaseEvent.RecurrenceDays = EventDay.Unknown;
            }
            AddEvent(clonedBaseEvent);
            return clonedBaseEvent;
        }

        /// <summary>
        /// Starts a new series at the occurrence with the chosen repeat days. When it can end, it
        /// ends at newEndDate, or at the occurrence itself if none is given; otherwise it has no
        /// end. The old series is then cut back to the previous occurrence, or keeps its end when
        /// there is none.
        /// </summary>
        public Event UpdateRecurringEventRepeatType(EventOccurrence occurrence, EventDay day, DateTime? newEndDate, bool canEnd)
        {
            var targetGroup = FindGroup(occurrence.Series);
            targetGroup.ThrowWhenNull();
            
            var baseEvent = targetGroup.Main;
            var clonedBaseEvent = baseEvent.Clone();
            clonedBaseEvent.RecurrenceExcludedDates.Clear();
            clonedBaseEvent.StartDate = occurrence.TriggerDate;
            clonedBaseEvent.RecurrenceDays = day;
            clonedBaseEvent.EndDate = canEnd ? newEndDate ?? occurrence.TriggerDate : null;
            AddEvent(clonedBaseEvent);
            baseEvent.EndDate = targetGroup.GetPrevious(occurrence)?.TriggerDate ?? baseEvent.EndDate;
            return clonedBaseEvent;
        }
        #endregion //Recurring Events
        
        /// <summary>
        /// Gets an IDocument representing this calendar entity document. This is used to transfer documents
        /// between libraries and use cases like the Forge mobile remote, which require a stable version-agnostic
        /// format for different versions of ProPresenter to interopate.
        /// </summary>
        public IDocument? GetDocument()
        {
            // Without a syncer there is no entity document to export.
            if (_syncer is null)
            {
                return null;
            }
            // Exports a full snapshot of the entity document, tagged with the syncer's Id.
            return new CalendarDocument(_syncer.Document.ExportFullSnapshot(), _syncer.Id);
        }
        
        /// <summary>
        /// Gets the document ID, which is the calendar ID.
        /// </summary>
        public Guid DocumentId => _syncer?.Id ?? Guid.Empty;

        #endregion //Methods
    }
}
