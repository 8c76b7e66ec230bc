/*
 * Timer reset, start or stop state; Reset is the zero default.
 */
namespace ProPresenter.DO.Analytics
{
	public enum TimerEventState
	{
		Reset,
		Start,
		Stop
	}
}
