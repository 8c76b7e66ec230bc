/*
 * Alpha device owner and alpha key mode for analytics; None is both defaults.
 */
namespace ProPresenter.DO.Analytics
{
	public enum AlphaDeviceType
	{
		None,
		Self,
		Other,
	}

	public enum AlphaKeyMode
	{
		None,
		PreMultiplied,
		Straight,
	}
}
