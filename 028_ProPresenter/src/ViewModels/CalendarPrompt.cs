/*
 * Asks the user, through modal dialogs with localized text, how a change to a repeating calendar
 * event should apply. The edit and remove methods turn a three-button EventChangeButtons choice
 * into a bool result plus an out flag, while the type change uses a simple confirm dialog.
 */
using Pro.Controls;
using Pro.UI;
using Pro.UI.DialogService;
using Loc = Pro.Localization.LocalizedStrings;

namespace ProPresenter.ViewModels
{
    public class CalendarPrompt : ICalendarPrompt
    {
        public bool ConfirmUpdateEvent(out bool updateFutureEvents)
        {
            // When ShowDialog returns no value, GetValueOrDefault turns it into Cancel, so the
            // method returns false and the out flag is false.
            var result = MessageDialogService.ShowDialog<EventChangeButtons>(title: Loc.Get("CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_title"), content: Loc.Get("CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_description"),
                                                                             options: EventChangeButtons.Cancel | EventChangeButtons.FutureEvents | EventChangeButtons.OnlyThis,
                                                                             defaultButton: EventChangeButtons.OnlyThis).GetValueOrDefault(EventChangeButtons.Cancel);

            // Choosing OnlyThis gives true with updateFutureEvents false.
            updateFutureEvents = result == EventChangeButtons.FutureEvents;

            return result != EventChangeButtons.Cancel;
        }

        public bool ConfirmUpdateEventType()
        {
            // Returns the dialog's bool as is; no per-occurrence choice is offered.
            return MessageDialogService.ShowSimpleContent(title: Loc.Get("CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_title"), content: Loc.Get("CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_description"),
                                                          confirmDelete: true);
        }

        public bool ConfirmRemoveEvent(out bool removeAllOccurrences)
        {
            var result = MessageDialogService.ShowDialog<EventChangeButtons>(title: Loc.Get("CALENDAR_VIEW_ALERT_DELETE_REPEAT_EVENT_title"), content: Loc.Get("CALENDAR_VIEW_ALERT_DELETE_REPEAT_EVENT_description"),
                                                                             options: EventChangeButtons.Cancel | EventChangeButtons.AllOccurrences | EventChangeButtons.OnlyThisOccurrence,
                                                                             defaultButton: EventChangeButtons.OnlyThisOccurrence).GetValueOrDefault(EventChangeButtons.Cancel);

            // Same mapping as ConfirmUpdateEvent: OnlyThisOccurrence returns true with
            // removeAllOccurrences false.
            removeAllOccurrences = result == EventChangeButtons.AllOccurrences;

            return result != EventChangeButtons.Cancel;
        }
    }
}
