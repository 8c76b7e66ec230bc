using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using ProPresenter.DO;
using Pro.UI.Components;

namespace ProPresenter.UI.ViewModels.QuickSearch
{
    /// <summary>
    /// Interface for quick search view model that coordinates search functionality across different content types.
    /// Provides unified search interface with tabbed/page-based navigation and search functionality.
    /// </summary>
    public interface IQuickSearchVM : INotifyPropertyChanged
    {
        #region Properties

        /// <summary>
        /// Gets the collection of available search pages, filtered based on presentation settings
        /// </summary>
        IEnumerable<IQuickSearchPageVM> AvailablePages { get; }

        /// <summary>
        /// What context are we searching in?
        /// </summary>
        SearchContext Context { get; set; }
        
        /// <summary>
        /// Gets or sets the current search text that filters results across the active page
        /// Setting this property triggers a new search operation on the current page
        /// </summary>
        string SearchText { get; set; }

        /// <summary>
        /// Gets or sets the currently active search page that determines search behavior and results
        /// Returns null when search mode is inactive
        /// </summary>
        IQuickSearchPageVM ActivePage { get; set; }

        /// <summary>
        /// Command to select an alternate search page
        /// </summary>
        ICommand<IQuickSearchPageVM> SelectPageCommand { get; }

        #endregion

        #region Events

        /// <summary>
        /// Raised when the search should be closed (e.g., after selecting an item)
        /// </summary>
        event Action CloseSearch;
        
        /// <summary>
        /// Raised when the search text should be selected
        /// </summary>
        event Action SelectAllText;

        #endregion
    }
}
