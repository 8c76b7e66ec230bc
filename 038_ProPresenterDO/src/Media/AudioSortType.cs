/*
 * Keys for sorting audio: by name, artist or duration.
 */
namespace ProPresenter.DO.Media
{
	public enum AudioSortType
	{
		Name,
		Artist,
		Duration
	}
}
