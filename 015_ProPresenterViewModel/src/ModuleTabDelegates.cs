/*
 * Declares callback signatures for refreshing module tab visibility: most take an isActive flag
 * for one module kind, and two take no arguments and refresh all tabs or the installed bible list.
 */
namespace ProPresenter.ViewModel
{
    public delegate void UpdateAdvancedModuleTabsVisibility(bool isActive);

    public delegate void UpdateAlphaKeyModuleTabVisibility(bool isActive);

    public delegate void UpdateEdgeBlendModuleTabVisibility(bool isActive);

    public delegate void UpdateInstalledBibleList();

    public delegate void UpdateModuleTabsVisibility();

    public delegate void UpdateMultiScreenModuleTabVisibility(bool isActive);

    public delegate void UpdateSdiModuleTabVisibility(bool isActive);
}
