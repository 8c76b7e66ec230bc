using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using ProPresenter.DO.Cues;

namespace ProPresenter.UI.ViewModels.QuickSearch
{
    /// <summary>
    /// Contract for library search controllers that provide entity-specific search and
    /// presentation behavior.
    /// </summary>
    /// <remarks>
    /// This interface defines these search behaviors:
    /// - Validation of search results (e.g., filtering directory containers)
    /// - Custom open behavior for different entity types
    /// - Adding results to a playlist
    /// </remarks>
    public interface ILibrarySearchController : INotifyPropertyChanged
    {
        #region Properties

        /// <summary>
        /// Opens an item with the behaviour specific to the entity type this controller handles.
        /// </summary>
        ICommand OpenItemCommand { get; }

        #endregion

        #region Commands
        
        /// <summary>
        /// Each controller supplies its own playlist command, so callers bind to it without knowing
        /// the entity type.
        /// </summary>
        ICommand AddToPlaylistCommand { get; }

        #endregion
        
        #region Methods
        
        /// <summary>
        /// Validates search results before they are displayed to the user.
        /// Filters out invalid entries (e.g., directory containers in Lyrics search).
        /// </summary>
        /// <param name="results">The search results to validate</param>
        /// <returns>True if the results are valid and should be displayed, false to filter them out</returns>
        bool ValidateResults(IReadOnlyList<DocumentCue> results);
        #endregion
    }
}
