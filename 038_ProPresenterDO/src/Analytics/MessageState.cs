/*
 * Show or Clear state of a message; Show is the zero default.
 */
namespace ProPresenter.DO.Analytics
{
	public enum MessageState
	{
		Show,
		Clear
	}
}
