/*
 * Calendar confirmations; the remove and update prompts also return the user's scope choice
 * through out.
 */
namespace ProPresenter.ViewModels.Calendar;

public interface ICalendarPrompt
{
    bool ConfirmRemoveEvent(out bool removeAllOccurrences);

    bool ConfirmUpdateEvent(out bool updateFutureEvents);

    bool ConfirmUpdateEventType();
}
