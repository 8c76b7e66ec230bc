/*
 * Declares the event calendar, kept as EventCollection groups. It offers past, current and
 * upcoming EventOccurrence views and a nullable ActiveEvent. Callers add, insert, find, execute
 * and remove events and whole groups. EventTriggered reports an Event, and IsActive is a settable
 * switch. The recurring-event methods work from one EventOccurrence and return the resulting
 * Event.
 */
using Pro.Common.Collections;
using Pro.DO.Triggering;
using Pro.Entity;
using IAction = Pro.DO.Triggering.IAction;
using ProPresenter.DO.Workspaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ProPresenter.DO.Calendar
{
	public interface IEventCalendar :
		INotifyEnumerableChanged<EventCollection>,
		INotifyPropertyChanged,
		IDocumentProvider
	{
		Event? ActiveEvent { get; }
		IEnumerable<EventOccurrence> CurrentEvents { get; }
		bool IsActive { get; set; }
		IEnumerable<EventOccurrence> PastEvents { get; }
		IEnumerable<EventOccurrence> UpcomingEvents { get; }
		event Action<Event> EventTriggered;
		void AddEvent();                                   //Add to calendar
		void AddEvent(Event calendarEvent);                //Add to calendar
		void AddEvent(EventCollection eventCollection);    //Add calendar
		void InsertEvent(EventCollection eventCollection, int index);
		void ExecuteEvent(Event calendarEvent);
		EventCollection? FindGroup(Event calendarEvent);
		void RemoveEvent(Event calendarEvent);             //Remove from calendar
		void RemoveEvent(EventCollection group);           //Remove calendar
		/// <summary>
		/// Takes a single occurrence and a flag, removeAllOccurrences, which sets whether the rest
		/// of the series goes too.
		/// </summary>
		void RemoveRecurringEvent(EventOccurrence occurrence, bool removeAllOccurrences);
		/// <summary>
		/// Returns an Event, so the caller gets back the event the edit produced rather than the
		/// occurrence it passed in.
		/// </summary>
		Event UpdateRecurringEvent(EventOccurrence occurrence, string eventName, string? eventDescription, DateTime newDate, IAction? eventAction, bool updateFutureEvents);
		/// <summary>
		/// newEndDate is nullable and canEnd is a separate flag, so the end date and whether the
		/// series may end are passed independently.
		/// </summary>
		Event UpdateRecurringEventRepeatType(EventOccurrence occurrence, EventDay day, DateTime? newEndDate, bool canEnd);
	}
}
