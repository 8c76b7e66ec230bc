/*
 * Actions a cue can trigger, clearing layers or controlling timers; values run from ClearAll (0)
 * to ResetStartTimer (10).
 */
namespace ProPresenter.SerializationInterop.RVData
{
	public enum RVCueAction
	{
		ClearAll,
		ClearSlide,
		ClearBackground,
		ClearAudio,
		ClearProps,
		ClearLiveBackground,
		ShowLiveBackground,
		StartTimer,
		StopTimer,
		ResetTimer,
		ResetStartTimer
	}
}
