using System;
using System.ComponentModel;

namespace ProPresenter.UI.ViewModels.Settings
{
    /// <summary>
    /// Interface for settings navigation view models that handle breadcrumb-style navigation
    /// and back/forward history management for settings pages.
    /// </summary>
    public interface ISettingsNavigationVM : INotifyPropertyChanged
    {
        #region Events
        
        /// <summary>
        /// Event raised when navigation to a settings page is requested
        /// </summary>
        event Action<ISettingsItemVM> NavigateItem;
        
        #endregion
        
        #region Methods

        /// <summary>
        /// Updates the currently active page in the navigation
        /// </summary>
        /// <param name="activePage">The settings page VM that should be marked as active</param>
        void UpdateActivePage(ISettingsItemVM activePage);

        /// <summary>
        /// Remove the given page (e.g. if it has been deleted)
        /// This is needed to clean up the navigation history
        /// </summary>
        /// <param name="page">The settings page VM that should be removed from navigation</param>
        void RemovePage(ISettingsItemVM page);

        #endregion
    }
}
