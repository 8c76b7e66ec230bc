/*
 * Names three quick search sources, valued implicitly in declaration order.
 */
namespace ProPresenter.DO
{
	public enum QuickSearchType
	{
		Library,
		SongSelect,
		MultiTracks
	}
}
