/*
 * Shows confirmation dialogs for changing or deleting a repeating calendar event. Each dialog
 * result becomes a yes/no answer, and the two scope prompts also report the chosen scope through
 * an out flag. Both scope prompts offer three buttons and preselect the single-occurrence choice.
 * A dialog that returns no value is treated as Cancel.
 */
using Pro.Localization;
using Pro.UI.DialogService;

namespace ProPresenter.ViewModels.Calendar;

public class CalendarPrompt : ICalendarPrompt
{
    public bool ConfirmUpdateEvent(out bool updateFutureEvents)
    {
        EventChangeButtons result = MessageDialogService.ShowDialog(LocalizedStrings.Get("CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_title"),
            LocalizedStrings.Get("CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_description"),
            EventChangeButtons.Cancel | EventChangeButtons.FutureEvents | EventChangeButtons.OnlyThis, EventChangeButtons.OnlyThis).GetValueOrDefault(EventChangeButtons.Cancel);
        // Only the FutureEvents button sets the flag; OnlyThis returns true with the flag false.
        updateFutureEvents = result == EventChangeButtons.FutureEvents;
        return result != EventChangeButtons.Cancel;
    }

    public bool ConfirmUpdateEventType()
    {
        return MessageDialogService.ShowSimpleContent(LocalizedStrings.Get("CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_title"),
            LocalizedStrings.Get("CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_description"), true);
    }

    public bool ConfirmRemoveEvent(out bool removeAllOccurrences)
    {
        EventChangeButtons result = MessageDialogService.ShowDialog(LocalizedStrings.Get("CALENDAR_VIEW_ALERT_DELETE_REPEAT_EVENT_title"),
            LocalizedStrings.Get("CALENDAR_VIEW_ALERT_DELETE_REPEAT_EVENT_description"),
            EventChangeButtons.Cancel | EventChangeButtons.AllOccurrences | EventChangeButtons.OnlyThisOccurrence, EventChangeButtons.OnlyThisOccurrence).GetValueOrDefault(EventChangeButtons.Cancel);
        // Only AllOccurrences sets the flag; OnlyThisOccurrence still returns true, and Cancel
        // returns false.
        removeAllOccurrences = result == EventChangeButtons.AllOccurrences;
        return result != EventChangeButtons.Cancel;
    }
}
