/*
 * Fixed height and maximum width for each item in the macro groups grid.
 */
namespace ProPresenter.UI.MacroGroups
{
    public static class MacroGroupsConstants
    {
        public const double GRID_ITEM_HEIGHT = 90;
        public const double GRID_ITEM_MAXWIDTH = 95;
    }
}
