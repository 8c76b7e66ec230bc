/*
 * Removal delays from UntilIRemove (0) to OneMinute (7); the values are ordinals, not seconds.
 */
namespace ProPresenter.SerializationInterop.RVData
{
	public enum RVTimeToRemoveType
	{
		UntilIRemove,
		FiveSeconds,
		TenSeconds,
		FifteenSeconds,
		TwentySeconds,
		ThirtySeconds,
		FortyFiveSeconds,
		OneMinute
	}
}
