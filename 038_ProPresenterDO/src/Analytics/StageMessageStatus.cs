/*
 * Show or Clear status of a stage message; Show is the zero default.
 */
namespace ProPresenter.DO.Analytics
{
	public enum StageMessageStatus
	{
		Show,
		Clear
	}
}
