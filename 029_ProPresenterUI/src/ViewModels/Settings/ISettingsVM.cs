using System.Collections.Generic;
using System.ComponentModel;
using ProPresenter.Controller;
using ProPresenter.UI.ViewModels.Settings.Pages;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.UI.ViewModels.Settings.Search;

namespace ProPresenter.UI.ViewModels.Settings
{
    /// <summary>
    /// Interface for the main settings view model that coordinates settings navigation and page display.
    /// </summary>
    public interface ISettingsVM : INotifyPropertyChanged
    {
        #region Properties
        
        /// <summary>
        /// Gets the settings navigation view model
        /// </summary>
        ISettingsNavigationVM NavigationVM { get; }
        
        /// <summary>
        /// Gets the collection of available settings items that can be displayed
        /// </summary>
        IEnumerable<ISettingsListItem> Items { get; }
        
        /// <summary>
        /// Gets or sets the currently active settings list item that is displayed in the UI
        /// </summary>
        ISettingsListItem ActiveItem { get; set; }
        
        /// <summary>
        /// Gets or sets the currently active settings page for detailed editing
        /// </summary>
        ISettingsItemVM ActivePage { get; set; }

        /// <summary>
        /// Gets or sets the currently selected settings list item in the UI
        /// </summary>
        ISettingsListItem SelectedItem { get; set; }

        /// <summary>
        /// The settings search VM
        /// </summary>
        ISettingsSearchVM SearchVM { get; }
        
        #endregion
        
        #region Commands

        /// <summary>
        /// Command to select a different active page, accepting a settings item VM as parameter
        /// </summary>
        IRelayCommand<ISettingsItemVM> SelectActivePageCommand { get; }
        
        /// <summary>
        /// Command to load the preview for a specific page
        /// </summary>
        IRelayCommand<CreateRenderViewParameters> LoadPreviewCommand { get; }
        
        /// <summary>
        /// Command to unload the preview for a specific page
        /// </summary>
        IRelayCommand UnloadPreviewCommand { get; }
        
        #endregion
        
        #region Methods

        /// <summary>
        /// Sets the active page to the specified settings page
        /// </summary>
        /// <param name="page">The settings page to set as active</param>
        void SetActivePage( SettingsPage page );
        
        /// <summary>
        /// Enables or disables input processing for settings
        /// </summary>
        /// <param name="enable">Whether to enable input processing</param>
        void ToggleInputStatus( bool enable );
        
        #endregion
    }
}
