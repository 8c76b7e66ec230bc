using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using ProPresenter.DO;

namespace ProPresenter.UI.ViewModels.QuickSearch
{
    /// <summary>
    /// Interface for quick search page view models that provide search functionality for a specific content type.
    /// Defines the contract for search results, preview, navigation, and drag-drop operations.
    /// </summary>
    public interface IQuickSearchPageVM : INotifyPropertyChanged
    {
        #region Properties

        ///<summary>
        /// What type of search are we doing?
        ///</summary>
        QuickSearchType SearchType { get; }
        
        /// <summary>
        /// Gets the preview view model that handles content preview and display state
        /// </summary>
        IQuickSearchPreviewVM PreviewVM { get; }
        
        /// <summary>
        /// What context are we searching in?
        /// </summary>
        SearchContext Context { get; set; }

        /// <summary>
        /// Indicates whether the search page is enabled for searching based on controller state
        /// Some search types (like stage layouts) are disabled in certain modes
        /// </summary>
        bool IsEnabled { get; }
        
        /// <summary>
        /// Indicates whether the search results can be dragged
        /// </summary>
        bool CanDrag { get; }

        /// <summary>
        /// Gets or sets the current search text entered by the user
        /// Changes trigger a new search operation when debounced
        /// </summary>
        string SearchText { get; set; }

        /// <summary>
        /// Gets the placeholder text shown when no search text is entered
        /// </summary>
        string PlaceholderSearchText { get; }

        /// <summary>
        /// Gets the footer text to be displayed 
        /// </summary>
        string FooterText { get; }

        /// <summary>
        /// Gets the collection view of filtered search results that can be bound to UI elements
        /// </summary>
        ICollectionView Items { get; }

        /// <summary>
        /// Gets or sets the currently selected item in the search results list
        /// </summary>
        Object? SelectedItem { get; set; }

        /// <summary>
        /// Companion to SelectedItem for multiple selection. Its entries are nullable objects, so
        /// the list can hold null and consumers must check each item before use.
        /// </summary>
        ObservableCollection<Object?> SelectedItems { get; }

        #endregion

        #region Commands

        /// <summary>
        /// Opens the chosen result. Per the CloseSearch contract below, selecting an item is one
        /// case in which the page raises CloseSearch.
        /// </summary>
        ICommand OpenItemCommand { get; }

        #endregion
        
        #region Authentication
        
        /// <summary>
        /// Whether this search type requires authentication (SSO login).
        /// </summary>
        bool RequiresAuthentication { get; }

        /// <summary>
        /// Whether the user is currently authenticated for this search type.
        /// </summary>
        bool IsAuthenticated { get; }
        
        #endregion


        #region Events

        /// <summary>
        /// Raised when the search should be closed (e.g., after selecting an item or pressing Escape)
        /// </summary>
        event Action CloseSearch;
        
        /// <summary>
        /// Raised when the search text should be selected
        /// </summary>
        event Action SelectAllText;

        #endregion

        #region Methods

        /// <summary>
        /// Navigates through search results either forward or backward
        /// </summary>
        /// <param name="isForward">If true, moves to the next item; if false, moves to the previous item</param>
        void Navigate(bool isForward);

        /// <summary>
        /// Called when the search page is activated/shown to the user
        /// Triggers any necessary initialization or state updates
        /// </summary>
        void OnActivated();

        /// <summary>
        /// Called when a drag operation has completed
        /// Performs cleanup for drag-drop operations
        /// </summary>
        void DragCompleted();

        /// <summary>
        /// Refresh the search
        /// Usually required when the underlying library changes
        /// </summary>
        void RefreshSearch();

        #endregion
    }
}
