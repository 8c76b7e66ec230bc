/*
 * Scaling modes; ScaleToFit (0) is what an unset field holds.
 */
namespace ProPresenter.SerializationInterop.RVData
{
	public enum RVScaleBehavior
	{
		ScaleToFit,
		ScaleToFill,
		CustomFit,
		StretchToFill
	}
}
