using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media.Imaging;
using ProPresenter.DO;

namespace ProPresenter.UI.ViewModels.QuickSearch
{
    /// <summary>
    /// Interface for quick search preview view models that display content preview and metadata.
    /// Provides access to preview type selection, content display, and search command execution.
    /// </summary>
    public interface IQuickSearchPreviewVM : INotifyPropertyChanged
    {
        #region Properties

        /// <summary>
        /// Gets the collection of available preview display types
        /// </summary>
        IEnumerable<QuickSearchPreviewType> AvailablePreviews { get; }

        /// <summary>
        /// Gets or sets the currently selected preview display type
        /// </summary>
        QuickSearchPreviewType SelectedPreview { get; set; }

        /// <summary>
        /// Gets the multi-tracks overlay view model for displaying translations.
        /// Only populated when SelectedPreview is MultiTracksPreview.
        /// </summary>
        IMultiTracksOverlayVM OverlayVM { get; }

        /// <summary>
        /// Gets the primary title text for the sermon content
        /// </summary>
        string Title { get; }

        /// <summary>
        /// Gets the first subtitle text for sermon content
        /// </summary>
        string Subtitle1 { get; }

        /// <summary>
        /// Gets the second subtitle text for sermon content
        /// </summary>
        string Subtitle2 { get; }

        /// <summary>
        /// Gets the identifier of the current item
        /// </summary>
        string ID { get; }
        
        /// <summary>
        /// Gets the sermon content as a string
        /// </summary>
        string Content { get; }

        /// <summary>
        /// Gets the thumbnail image for the current item
        /// </summary>
        BitmapSource Image { get; }

        /// <summary>
        /// Gets whether the preview should be visible based on available content and settings
        /// </summary>
        bool ShowPreview { get; }

        /// <summary>
        /// Gets the collection of available search commands (bind, execute, etc.)
        /// </summary>
        ISearchCommandVM[] CommandVMs { get; }

        /// <summary>
        /// Gets the song's musical key (empty when unknown).
        /// </summary>
        string MusicalKey { get; }

        /// <summary>
        /// Gets whether the song card exposes Lyrics.
        /// </summary>
        bool HasLyrics { get; }

        /// <summary>
        /// Gets whether the song card exposes Chords.
        /// </summary>
        bool HasChords { get; }

        /// <summary>
        /// Gets whether the song card exposes Automation.
        /// </summary>
        bool HasAutomation { get; }

        #endregion
    }
}
