/*
 * Marks the weekdays on which a calendar event repeats, as bit flags.
 */
using Pro.Localization;
using System;

namespace ProPresenter.DO.Calendar
{
	[Flags]
	public enum EventDay
	{
		/// <summary>
		/// Each day is its own power of two, so days combine with |. For example, Sunday |
		/// Wednesday | Saturday is 1 + 8 + 64 = 73. Unknown (0) means no day is set.
		/// </summary>
		Unknown = 0,

		[LocalizedString("CALENDAR_VIEW_EVENT_REPEAT_SUNDAY_label")]
		Sunday = 1,

		[LocalizedString("CALENDAR_VIEW_EVENT_REPEAT_MONDAY_label")]
		Monday = 2,

		[LocalizedString("CALENDAR_VIEW_EVENT_REPEAT_TUESDAY_label")]
		Tuesday = 4,

		[LocalizedString("CALENDAR_VIEW_EVENT_REPEAT_WEDNESDAY_label")]
		Wednesday = 8,

		[LocalizedString("CALENDAR_VIEW_EVENT_REPEAT_THURSDAY_label")]
		Thursday = 16,

		[LocalizedString("CALENDAR_VIEW_EVENT_REPEAT_FRIDAY_label")]
		Friday = 32,

		[LocalizedString("CALENDAR_VIEW_EVENT_REPEAT_SATURDAY_label")]
		Saturday = 64,
	}
}
