/*
 * Which leading zeros to drop from a time; ShowAllZeros (0) keeps them all.
 */
namespace ProPresenter.SerializationInterop.RVData
{
	public enum RVStripLeadingZeros
	{
		ShowAllZeros,
		RemoveHourZeros,
		RemoveMinuteZeros,
		RemoveSecondZeros
	}
}
