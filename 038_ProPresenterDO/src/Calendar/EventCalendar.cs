/*
 * Keeps a calendar of event groups, sorts their occurrences into past, current and upcoming lists,
 * and raises EventTriggered when a periodic timer finds an upcoming occurrence whose time has
 * come. CreateBinder links the calendar to a persisted ICalendar entity in both directions,
 * copying the active flag and the group collection on the UI scheduler. The change-directory
 * listener registered in the constructor builds the document syncer that uses this binder and
 * tears it down again. Teardown disposes the syncer, clears ActiveEvent and removes every group.
 * Adding and removing groups subscribes or unsubscribes their events, and any collection change
 * recomputes the occurrence lists.
 */
using KeyedEvent = Pro.DO.Utility.KeyedListBinding<ProPresenter.DO.Calendar.EventCollection, Pro.Entity.ICalendar.Types.IEvent>;
using System.ComponentModel;
using System.Reactive.Linq;
using Pro.Common.Attributes;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.Exception;
using Pro.Common.Nullability;
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.Common.Utility;
using Pro.CoreApplication.Document.Intrinsic;
using Pro.Data.Entities;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Entity.Persistence;
using Pro.Serialization;
using Pro.Serialization.DataManagement;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Extensions;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.DO.Calendar;

[AsyncDisposable(nameof(_syncer), nameof(_changeDirectoryRegistration))]
public partial class EventCalendar : ImmutableObservableCollection<EventCollection>, IEventCalendar, IDocumentProvider
{
	public static ObjectBinder<EventCalendar, ICalendar> CreateBinder(IEntityFactory entityFactory,
		IUiScheduler scheduler,
		IActionBinderFactory actionBinderFactory,
		EventCalendar left,
		ICalendar right)
	{
		// Caches the last value sent to or read from the entity, so the calendar-to-entity handler
		// writes only when IsActive really differs and does not echo back a value that just
		// arrived from the entity.
		bool? active = null;
		// Groups are keyed by their main event's ID and entity events by Uuid, which must have a
		// value. Inserts, moves and removals coming from the entity go to InsertEvent,
		// Collection.Move and RemoveEventFromSync, so syncing never clears an event action.
		KeyedEvent events = new KeyedEvent(group => group.Main.ID,
			calendarEvent => calendarEvent.Uuid!.Value,
			(group, calendarEvent) => Event.CreateBinder(scheduler,
				entityFactory,
				actionBinderFactory,
				group.Main,
				calendarEvent),
			_ => entityFactory.Create<ICalendar.Types.IEvent>(),
			_ => new EventCollection(new Event()),
			left.InsertEvent,
			left.Collection.Move,
			left.RemoveEventFromSync);

		// The keyed binding is registered as a child disposable, so it is disposed together with
		// the returned binder.
		return new ObjectBinder<EventCalendar, ICalendar>(left, right)
			.Bind(l => l.WhenPropertyChanges(nameof(IsActive)),
				r => r.Active.WhenValueChanges,
				(l, r) =>
				{
					bool value = l.IsActive;

					if (value != active)
					{
						r.Active.Set(value);
						active = value;
					}
				},
				(r, l) =>
				{
					bool value = r.Active.Value;

					// The cache is set before IsActive is assigned, so the property change raised
					// by the setter finds equal values and writes nothing back.
					active = value;
					l.IsActive = value;
				},
				destinationThread: scheduler.Scheduler,
				threadGuard: true)
			.Bind(l => l.Collection.WhenCollectionChangeArgs(),
				r => r.Events.WhenCollectionChanges,
				(l, change, r) => events.Write(l.Collection, change, r.Events), //This will fail to trigger when a calendar 'deep' collection changes
				(r, l) => events.Apply(r.Events, l.Collection),
				destinationThread: scheduler.Scheduler,
				threadGuard: true)
			.RegisterChildDisposable(() => events);
	}

	/// <summary>
	/// With a half-second period, an occurrence fires up to about 0.5 s after its trigger time.
	/// </summary>
	private static readonly TimeSlice EventCheckInterval = TimeSlice.FromSeconds(0.5);

	private readonly IProPresenterDOFactoryProvider _factoryProvider;
	private readonly IUiScheduler _scheduler;
	private readonly IActionBinderFactory _actionBinderFactory;
	private readonly IDisposable _changeDirectoryRegistration;
	private readonly IPeriodicTimer _timer;
	private IEntityDocumentSyncer<ICalendarDoc>? _syncer;

	public bool IsActive
	{
		// The active state is the timer's running state, so turning it off stops all triggering.
		// The setter raises notifications only when the state actually flips.
		get => _timer.IsRunning();
		set
		{
			if (value)
			{
				if (!_timer.IsRunning())
				{
					_timer.Start();
					OnDataModified();
					OnPropertyChanged(nameof(IsActive));
				}
			}
			else if (_timer.IsRunning())
			{
				_timer.Stop();
				OnDataModified();
				OnPropertyChanged(nameof(IsActive));
			}
		}
	}

	public Event? ActiveEvent { get; private set; }

	public IEnumerable<EventOccurrence> PastEvents { get; private set; }

	public IEnumerable<EventOccurrence> CurrentEvents { get; private set; }

	public IEnumerable<EventOccurrence> UpcomingEvents { get; private set; }

	public event Action<Event>? EventTriggered;

	public EventCalendar(ITimerFactory timerFactory, IProPresenterDOFactoryProvider factoryProvider, IUiScheduler scheduler, IActionBinderFactory actionBinderFactory, IChangeDirectoryPrompt changeDirectoryPrompt)
	{
		// The timer starts here, so a new calendar is active until something sets IsActive to
		// false.
		_timer = timerFactory.CreatePeriodicDispatched(EventCheckInterval, TimerTick);
		_timer.Start();
		_factoryProvider = factoryProvider;
		_scheduler = scheduler;
		_actionBinderFactory = actionBinderFactory;
		_changeDirectoryRegistration = changeDirectoryPrompt.RegisterDelegate(
			new ChangeDirectoryListener(TeardownDocumentSyncerAsync, SetupDocumentSyncer));
		// Run once here so the three occurrence lists are non-null before any handler or binder
		// reads them.
		OnEventsUpdated();
		CollectionChanged += (_, _) =>
		{
			OnEventsUpdated();
			OnDataModified();
		};
	}

	private async Task TeardownDocumentSyncerAsync()
	{
		// The field is cleared before the await, so GetDocument and DocumentId already report no
		// document while disposal runs.
		IEntityDocumentSyncer<ICalendarDoc>? syncer = _syncer;
		_syncer = null;

		if (syncer is not null)
		{
			await syncer.DisposeAsync();
		}

		ActiveEvent = null;
		// ToArray takes a copy because RemoveEvent mutates Collection. This public overload also
		// clears each main event's action.
		Collection.ToArray().ForEach(RemoveEvent);
	}

	private void SetupDocumentSyncer()
	{
		_syncer = _factoryProvider.EntityDocumentSyncerFactory
			.CreateIntrinsicSyncer(IntrinsicDocumentType.Calendar, doc => CreateBinder(_factoryProvider.EntityFactory, _scheduler, _actionBinderFactory, this, doc));
	}

	private void TimerTick()
	{
		// UpcomingEvents is sorted ascending, so this picks the earliest due occurrence and fires
		// only that one per tick. The recompute then drops every occurrence whose time is no
		// longer in the future from the upcoming list.
		EventOccurrence? activated = UpcomingEvents.FirstOrDefault(o => o.TriggerDate <= DateTime.Now);

		if (activated != null)
		{
			ActiveEvent = activated.Series;
			ExecuteEvent(activated.Series);
			OnEventsUpdated();
		}
	}

	[MemberNotNull(nameof(PastEvents), nameof(UpcomingEvents), nameof(CurrentEvents))]
	private void OnEventsUpdated()
	{
		DateTime now = DateTime.Now;
		EventOccurrence[] allOccurrences = base.Collection.SelectMany(g => g.Events).ToArray();

		// Holds the active event's group only when that event does not recur; otherwise the list
		// is empty.
		CurrentEvents = ActiveEvent is { RecurrenceDays: EventDay.Unknown } ? FindGroup(ActiveEvent)?.ToArray() ?? [] : [];
		// Only non-recurring occurrences count as past. An occurrence exactly at now is neither
		// past nor upcoming.
		PastEvents = allOccurrences
			.Where(e => e.TriggerDate < now && e.Series.RecurrenceDays == EventDay.Unknown)
			.Except(CurrentEvents)
			.OrderBy(e => e.TriggerDate)
			.ToArray();
		UpcomingEvents = allOccurrences
			.Where(e => e.TriggerDate > now)
			.OrderBy(e => e.TriggerDate)
			.ToArray();

		OnPropertyChanged(nameof(PastEvents));
		OnPropertyChanged(nameof(CurrentEvents));
		OnPropertyChanged(nameof(UpcomingEvents));
	}

	//-------------------
	//Event Management
	//-------------------
	public void AddEvent()
	{
		AddEvent(new Event());
	}

	public void AddEvent(Event calendarEvent)
	{
		AddEvent(new EventCollection(calendarEvent));
	}

	public void AddEvent(EventCollection eventCollection)
	{
		// Range updates re-sort the occurrence lists; RemoveEvent(group, bool) undoes both
		// subscriptions.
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

	public void RemoveEvent(Event calendarEvent)
	{
		// FindGroup returns null for an unknown event, and the removal then does nothing.
		RemoveEvent(FindGroup(calendarEvent));
	}

	public void RemoveEvent(EventCollection? group)
	{
		RemoveEvent(group, true);
	}

	//This version exists to prevent sync state from killing the event action after it's already applied
	private void RemoveEventFromSync(EventCollection group)
	{
		RemoveEvent(group, false);
	}

	private void RemoveEvent(EventCollection? group, bool clearEventAction)
	{
		if (group is not null)
		{
			group.EventRangeUpdated -= EventCollection_EventRangeUpdated;
			group.DataModified -= OnDataModified;

			if (clearEventAction)
			{
				// Only user-initiated removals clear the action. Removals from sync keep it.
				group.Main.SetEventAction(null);
			}

			Collection.Remove(group);
		}
	}

	private void EventCollection_EventRangeUpdated()
	{
		OnEventsUpdated();
	}

	private void OnDataModified()
	{
	}

	internal void Save()
	{
		OnDataModified();
	}

	public EventCollection? FindGroup(Event calendarEvent)
	{
		// Returns null when no group's main event matches.
		return Collection.FirstOrDefault(g => g.Main == calendarEvent);
	}

	public void ExecuteEvent(Event calendarEvent)
	{
		if (calendarEvent is not null)
		{
			EventTriggered?.Invoke(calendarEvent);
		}
	}

	public void RemoveRecurringEvent(EventOccurrence occurrence, bool removeAllOccurrences)
	{
		EventCollection? group = FindGroup(occurrence.Series);
		// Throws if the occurrence's series is not in this calendar.
		group.ThrowWhenNull();

		if (removeAllOccurrences)
		{
			RemoveEvent(group);
			return;
		}

		// Removes a single occurrence by excluding its date on the series and dropping it from the
		// group.
		group.Main.RecurrenceExcludedDates.Add(occurrence.TriggerDate);
		group.RemoveRecurringEvent(occurrence);
	}

	public Event UpdateRecurringEvent(EventOccurrence occurrence, string eventName, string eventDescription, DateTime newDate, IAction? eventAction, bool updateFutureEvents)
	{
		EventCollection? targetGroup = FindGroup(occurrence.Series);
		targetGroup.ThrowWhenNull();

		Event ev = targetGroup.Main;
		// The clone becomes a new series starting at newDate, with the old exclusions cleared.
		Event updatedEvent = ev.Clone();

		updatedEvent.RecurrenceExcludedDates.Clear();
		updatedEvent.Name = eventName;
		updatedEvent.Description = eventDescription;
		updatedEvent.SetEventAction(eventAction);
		updatedEvent.StartDate = newDate;

		if (updateFutureEvents)
		{
			DateTime? oldEnd = ev.EndDate;

			// The old series ends at the previous occurrence, or keeps its end if there is none.
			// The new series takes the old end unless it is earlier than newDate. For example, an
			// old end of Jan 31 with newDate Feb 5 gives the new series an end of Feb 5.
			ev.EndDate = targetGroup.GetPrevious(occurrence)?.TriggerDate ?? oldEnd;
			updatedEvent.EndDate = oldEnd is not null and DateTime end
				&& end < newDate
					? newDate
					: oldEnd;
		}
		else
		{
			//Affects the existing event only by ending the recurrance on the moved date
			ev.RecurrenceExcludedDates.Add(occurrence.TriggerDate);
			//Affects the new event only by ensuring that the new event does not recur, and so exists only on it's specified date
			updatedEvent.RecurrenceDays = EventDay.Unknown;
		}

		AddEvent(updatedEvent);

		return updatedEvent;
	}

	public Event UpdateRecurringEventRepeatType(EventOccurrence occurrence, EventDay day, DateTime? newEndDate, bool canEnd)
	{
		EventCollection? targetGroup = FindGroup(occurrence.Series);
		targetGroup.ThrowWhenNull();

		Event ev = targetGroup.Main;
		Event updatedEvent = ev.Clone();

		updatedEvent.RecurrenceExcludedDates.Clear();
		updatedEvent.StartDate = occurrence.TriggerDate;
		updatedEvent.RecurrenceDays = day;
		// When canEnd is false the series never ends. When it is true but no date is given, the
		// series ends on the occurrence date, giving a single occurrence.
		updatedEvent.EndDate = canEnd
			? newEndDate ?? occurrence.TriggerDate
			: null;

		AddEvent(updatedEvent);

		// The old series is cut back to the occurrence before the split point, so both series
		// never produce the same date.
		ev.EndDate = targetGroup.GetPrevious(occurrence)?.TriggerDate ?? ev.EndDate;

		return updatedEvent;
	}

	public IDocument? GetDocument()
	{
		if (_syncer is null)
		{
			return null;
		}

		// Returns null until a syncer exists. Otherwise it wraps a full snapshot under the
		// syncer's ID.
		return new CalendarDocument(_syncer.Document.ExportFullSnapshot(), _syncer.Id);
	}

	/// <summary>
	/// Guid.Empty whenever no syncer is set up.
	/// </summary>
	public Guid DocumentId => _syncer?.Id ?? Guid.Empty;
}
