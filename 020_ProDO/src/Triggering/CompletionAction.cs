/*
 * Lists four completion choices; the default value, zero, is First.
 */
namespace Pro.DO.Triggering
{
	public enum CompletionAction
	{
		First,
		Last,
		AfterAction,
		AfterTime
	};
}
