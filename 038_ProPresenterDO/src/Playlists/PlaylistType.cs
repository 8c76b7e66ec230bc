/*
 * Lists the playlist kinds and adds a helper that accepts only three of them.
 */
namespace ProPresenter.DO.Playlists
{
	public enum PlaylistType
	{
		Custom,
		Group,
		PCO,
		Smart,
		Download,
		LiveVideo,
		Document,
		Library,
		MediaAndLooseTemplates,
		PrimaryLayout,
		QuickList,
	}

	public static class PlaylistTypeExtensions
	{
		/// <summary>
		/// True only for Custom, Smart and Download; every other kind returns false.
		/// </summary>
		public static bool CanGotoNext(this PlaylistType type)
			=> type is PlaylistType.Custom or PlaylistType.Smart or PlaylistType.Download;
	}
}
