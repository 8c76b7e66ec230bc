/*
 * Where a library was created: application menu or outline add button.
 */
namespace ProPresenter.DO.Analytics
{
	public enum LibraryCreateSource
	{
		ApplicationMenu,
		OutlineAddButton
	}
}
