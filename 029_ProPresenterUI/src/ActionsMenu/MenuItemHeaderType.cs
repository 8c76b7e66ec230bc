/*
 * Names the header kinds a menu item can show: none, edit or remove.
 */
namespace ProPresenter.UI.ActionsMenu;

public enum MenuItemHeaderType
{
	None,
	Edit,
	Remove
}
