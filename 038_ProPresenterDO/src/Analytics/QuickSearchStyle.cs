/*
 * How quick search was used: open, add to playlist or drag and drop.
 */
namespace ProPresenter.DO.Analytics
{
	public enum QuickSearchStyle
	{
		Open,
		AddToPlaylist,
		DragDrop
	}
}
