/*
 * Where clear groups were opened: application, preview or action menu.
 */
namespace ProPresenter.DO.Analytics
{
	public enum ClearGroupShownSource
	{
		ApplicationMenu,
		PreviewMenu,
		ActionMenu
	}
}
