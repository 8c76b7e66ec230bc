/*
 * Flags enum of the choices a dialog can offer when changing a repeating calendar event; each
 * value is a separate bit, so choices combine, and each button has a localized title key.
 */
using System;
using Pro.Localization;

namespace ProPresenter.ViewModels;

[Flags]
public enum EventChangeButtons
{
    /// <summary>
    /// Zero means no button and has no title.
    /// </summary>
    None = 0,

    [LocalizedString("GLOBAL_CANCEL_BUTTON_title")]
    Cancel = 1,

    [LocalizedString("CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_ALL_FUTURE_EVENTS_BUTTON_title")]
    FutureEvents = 2,

    [LocalizedString("CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_ONLY_THIS_EVENT_BUTTON_title")]
    OnlyThis = 4,

    [LocalizedString("CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_ALL_OCCURRENCES_BUTTON_title")]
    AllOccurrences = 8,

    [LocalizedString("CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_ONLY_THIS_OCCURRENCE_BUTTON_title")]
    OnlyThisOccurrence = 16,
}
