using ProPresenter.UI.ViewModels.ConnectedApps;

namespace ProPresenter.UI.ViewModels.Settings.Pages
{
    /// <summary>
    /// View model for the API Token child page.
    /// Displays details for a specific daily access group.
    /// </summary>
    public interface IApiTokenSettingsVM : IChildPageSettingsVM
    {
        /// <summary>
        /// Gets the parent ConnectedAppsVM for group data
        /// </summary>
        IConnectedAppsVM ApiAccess { get; }

        /// <summary>
        /// Sets visibility of this page
        /// </summary>
        /// <param name="visible">Whether this page should be visible</param>
        void SetVisible( bool visible );
    }
}
