/*
 * Expands a calendar event into dated occurrences and keeps them in step with it: the constructor
 * subscribes to the event's notifications, and each rebuild passes through UpdateRecurrences into
 * PopulateEventRange, which resets the collection and raises EventRangeUpdated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;

namespace ProPresenter.DO.Calendar
{
	public class EventCollection : ImmutableObservableCollection<EventOccurrence>
	{
		public Event Main { get; }

		/// <summary>
		/// Occurrences on excluded dates stay in the collection but are filtered out here.
		/// </summary>
		public IEnumerable<EventOccurrence> Events => Collection.Where(o => !this.Main.RecurrenceExcludedDates.Contains(o.TriggerDate));

		public event Action DataModified;
		public event Action EventRangeUpdated;

		public EventCollection(Event calendarEvent)
		{
			this.Main = calendarEvent ?? throw new ArgumentNullException();
			calendarEvent.RecurrencesUpdated += this.UpdateRecurrences;
			calendarEvent.DataModified += this.OnDataModified;
			calendarEvent.PropertyChanged += (s, e) =>
			{
				if (e.PropertyName == nameof(this.Main.RecurrenceExcludedDates))
					this.EventRangeUpdated?.Invoke();
			};

			this.UpdateRecurrences(clearExcludedDates: false);
		}

		private void UpdateRecurrences(bool clearExcludedDates)
		{
			// With no end date, occurrences run six months past the start, or six months past now
			// if that point has already passed.
			var end = this.Main.EndDate;
			if (!end.HasValue)
			{
				var now = DateTime.Now;
				end = this.Main.StartDate.AddMonths(6);
				if (end < now)
					end = now.AddMonths(6);
			}

			this.PopulateEventRange(this.Main.StartDate, end.Value, clearExcludedDates);
		}

		/// <summary>
		/// Rebuilds the occurrences after the event's exclusions change; the exclusions are kept.
		/// </summary>
		public void RefreshOccurrences() => this.UpdateRecurrences(clearExcludedDates: false);

		public void RemoveRecurringEvent(EventOccurrence occurrence)
		{
			Collection.Remove(occurrence);
			// Removing the last occurrence of an open-ended event regenerates six months from the
			// removed date and clears exclusions, instead of leaving the collection empty.
			if (!Collection.Any() && !this.Main.EndDate.HasValue)
			{
				PopulateEventRange(occurrence.TriggerDate, occurrence.TriggerDate.AddMonths(6), clearExcludedDates: true);
				return;
			}

			EventRangeUpdated?.Invoke();
		}

		private void PopulateEventRange(DateTime start, DateTime end, bool clearExcludedDates)
		{
			var daysOfWeek = this.Main.GetRecurrenceDays();
			var date = start;
			var dates = new List<DateTime>();

			if (clearExcludedDates)
				this.Main.RecurrenceExcludedDates.Clear();
			// With no recurrence days, the loop yields a single occurrence on the start date.
			if (!daysOfWeek.Any())
			{
				daysOfWeek = [date.DayOfWeek];
				end = date;
			}

			var lastOccurrenceIndex = daysOfWeek.IndexOf(date.DayOfWeek);
			while (date <= end)
			{
				dates.Add(date);
				// Steps to the next listed weekday, and an offset of zero or less wraps into the
				// next week. For Monday and Wednesday: Monday plus 2 gives Wednesday, then 1−3 =
				// −2, plus 7, gives the next Monday.
				var occurenceIndex = ++lastOccurrenceIndex % daysOfWeek.Length;
				var weekOffset = (int)daysOfWeek[occurenceIndex] - (int)date.DayOfWeek;
				date = date.AddDays((weekOffset <= 0 ? 7 : 0) + weekOffset);
			}

			this.Collection.Reset(dates.ConvertAll(date => new EventOccurrence(this.Main, date)));
			this.EventRangeUpdated?.Invoke();
		}

		private void OnDataModified() => this.DataModified?.Invoke();
	}
}
