/*
 * Where a slide label was changed: context menu or popover.
 */
namespace ProPresenter.DO.Analytics
{
	public enum SlideLabelChangeSource
	{
		ContextMenu,
		Popover,
	}
}
