/*
 * Outcome of starting a stream: success, failure or user cancellation.
 */
namespace ProPresenter.DO.Analytics.Events.TrackedEvents
{
	public enum StartStreamResult
	{
		Success,
		Failure,
		UserCanceled,
	}
}
