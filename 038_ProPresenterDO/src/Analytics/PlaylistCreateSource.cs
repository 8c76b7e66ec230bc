/*
 * Where a playlist was created: application menu or outline add button.
 */
namespace ProPresenter.DO.Analytics
{
	public enum PlaylistCreateSource
	{
		ApplicationMenu,
		OutlineAddButton
	}
}
