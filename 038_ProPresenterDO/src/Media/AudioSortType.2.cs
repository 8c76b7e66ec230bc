/*
 * Lists the keys by which audio can be sorted: name, artist or duration.
 */
namespace ProPresenter.DO.Media;

public enum AudioSortType
{
	Name,

	Artist,

	Duration
}
