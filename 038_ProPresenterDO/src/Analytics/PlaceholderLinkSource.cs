/*
 * How a placeholder was linked, by a user action or Automatic.
 */
namespace ProPresenter.DO.Analytics
{
	public enum PlaceholderLinkSource
	{
		QuickSearch,
		ImportButton,
		CreateButton,
		DragDrop,
		Automatic
	}
}
