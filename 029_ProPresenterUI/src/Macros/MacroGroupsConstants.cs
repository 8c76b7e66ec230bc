/*
 * Fixed height and maximum width for items in the macro groups grid.
 */
namespace ProPresenter.UI.Macros;

public static class MacroGroupsConstants
{
	public const double GRID_ITEM_HEIGHT = 90;
	public const double GRID_ITEM_MAXWIDTH = 95;
}
