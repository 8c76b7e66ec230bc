/*
 * Presentation kinds; Standard is value zero, so it is the default.
 */
namespace ProPresenter.DO.Presentation
{
	public enum PresentationType
	{
		Standard,
		Bible,
		MultiTracks,
	}
}
