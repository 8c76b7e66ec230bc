/*
 * Filters for listing input actions; All is the zero default.
 */
namespace ProPresenter.DO.InputActionMap
{
    public enum FilterType
    {
        All,
        Menu,
        Show,
        Unused
    }
}
