/*
 * Requires each implementer to expose a readable and writable RVToolbarItemDetails property.
 */
namespace ProPresenter.UI.Plugin.Toolbar
{
    public interface IRVToolbarItem
    {
        RVToolbarItemDetails ItemDetails { get; set; }
    }
}
