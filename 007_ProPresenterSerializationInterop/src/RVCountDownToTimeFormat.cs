/*
 * Clock format for a countdown target: AM (0), PM (1) or TwentyFourHour (2).
 */
namespace ProPresenter.SerializationInterop.RVData
{
	public enum RVCountDownToTimeFormat
	{
		AM,
		PM,
		TwentyFourHour
	}
}
