/*
 * How an overlay was opened: double-click, context menu or plus menu.
 */
namespace ProPresenter.DO.Analytics
{
	public enum OverlayShowSource
	{
		DoubleClick,
		ContextMenu,
		PlusButtonMenu
	}
}
