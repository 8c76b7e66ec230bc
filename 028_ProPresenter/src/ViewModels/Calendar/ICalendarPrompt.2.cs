/*
 * Declares bool confirmations for calendar event changes; two also return a scope flag through
 * out.
 */
namespace ProPresenter.ViewModels.Calendar
{
	public interface ICalendarPrompt
	{
		bool ConfirmRemoveEvent(out bool removeAllOccurrences);
		bool ConfirmUpdateEvent(out bool updateFutureEvents);
		bool ConfirmUpdateEventType();
	}

}
