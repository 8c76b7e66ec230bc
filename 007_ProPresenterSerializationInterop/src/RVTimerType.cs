/*
 * Timer kinds: CountDown (0), CountDownToTime (1) and ElapsedTime (2).
 */
namespace ProPresenter.SerializationInterop.RVData
{
	public enum RVTimerType
	{
		CountDown,
		CountDownToTime,
		ElapsedTime
	}
}
