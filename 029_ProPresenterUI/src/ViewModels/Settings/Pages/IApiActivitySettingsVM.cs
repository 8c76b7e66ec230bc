using ProPresenter.UI.ViewModels.ConnectedApps;

namespace ProPresenter.UI.ViewModels.Settings.Pages
{
    /// <summary>
    /// View model for the API Activity child page.
    /// Displays the daily API access grid and navigates to child pages.
    /// </summary>
    public interface IApiActivitySettingsVM : IChildPageSettingsVM
    {
        /// <summary>
        /// Gets the parent ConnectedAppsVM for grid data
        /// </summary>
        IConnectedAppsVM ApiAccess { get; }

        /// <summary>
        /// Sets visibility of child pages
        /// </summary>
        /// <param name="visible">Whether child pages should be visible</param>
        void SetVisible( bool visible );
    }
}
