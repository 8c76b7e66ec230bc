/*
 * Where Bible slides went: library, playlist, or copied into a presentation.
 */
namespace ProPresenter.DO.Analytics
{
	public enum BibleSlideDestination
	{
		Unknown,
		SaveToLibrary,
		SaveToPlaylist,
		CopyToPresentation,
	}
}
