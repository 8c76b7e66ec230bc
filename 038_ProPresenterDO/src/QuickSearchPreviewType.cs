/*
 * Names five quick search preview kinds, valued implicitly from zero.
 */
namespace ProPresenter.DO
{
	public enum QuickSearchPreviewType
	{
		Text,
		Thumbnail,
		FeaturedImage,
		MultiTracks,
		SongSelect,
	}
}
