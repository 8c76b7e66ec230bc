/*
 * Repeat schedule choices: NoRepeat (0), RepeatDaily (1) or RepeatWeekly (2).
 */
namespace ProPresenter.SerializationInterop.RVData
{
	public enum RVRepeatType
	{
		NoRepeat,
		RepeatDaily,
		RepeatWeekly
	}
}
