/*
 * Show or Clear state of props; Show is the zero default.
 */
namespace ProPresenter.DO.Analytics
{
	public enum PropsState
	{
		Show,
		Clear,
	}
}
