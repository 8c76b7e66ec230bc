/*
 * Nine anchor positions, row by row from TopLeft (0) to BottomRight (8).
 */
namespace ProPresenter.SerializationInterop.RVData
{
	public enum RVAlignment
	{
		TopLeft,
		TopCenter,
		TopRight,
		MidLeft,
		MidCenter,
		MidRight,
		BottomLeft,
		BottomCenter,
		BottomRight
	}
}
