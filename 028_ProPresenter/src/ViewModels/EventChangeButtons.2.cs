/*
 * Flags enum of localized calendar alert buttons for changing repeating events, each its own bit.
 * None is 0 and unlabeled; then Cancel 1, FutureEvents 2, OnlyThis 4, AllOccurrences 8,
 * OnlyThisOccurrence 16.
 */
using System;
using Pro.Localization;

namespace ProPresenter.ViewModels
{
	[Flags]
	public enum EventChangeButtons
	{
		None = 0,
		[LocalizedString("GLOBAL_CANCEL_BUTTON_title")]
		Cancel = 1,
		[LocalizedString("CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_ALL_FUTURE_EVENTS_BUTTON_title")]
		FutureEvents = Cancel << 1,
		[LocalizedString("CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_ONLY_THIS_EVENT_BUTTON_title")]
		OnlyThis = FutureEvents << 1,
		[LocalizedString("CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_ALL_OCCURRENCES_BUTTON_title")]
		AllOccurrences = OnlyThis << 1,
		[LocalizedString("CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_ONLY_THIS_OCCURRENCE_BUTTON_title")]
		OnlyThisOccurrence = AllOccurrences << 1,
	}
}
