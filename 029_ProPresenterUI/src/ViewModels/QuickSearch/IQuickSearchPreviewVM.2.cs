/*
 * Declares the preview pane for a quick-search result: which previews are offered and which is
 * selected, title and subtitle text, optional content and image, song details such as musical key
 * and lyric, chord or automation flags, and a set of command buttons.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media.Imaging;
using ProPresenter.DO;

namespace ProPresenter.UI.ViewModels.QuickSearch
{
    public interface IQuickSearchPreviewVM : INotifyPropertyChanged
    {
        IEnumerable<QuickSearchPreviewType> AvailablePreviews { get; }
        QuickSearchPreviewType SelectedPreview { get; set; }
        IMultiTracksOverlayVM OverlayVM { get; }
        string? Title { get; }
        string? Subtitle1 { get; }
        string? Subtitle2 { get; }
        string? ID { get; }
        string? Content { get; }
        BitmapSource? Image { get; }

        bool ShowPreview { get; }

        ISearchCommandVM[] CommandVMs { get; }

        string? MusicalKey { get; }
        bool HasLyrics { get; }
        bool HasChords { get; }
        bool HasAutomation { get; }
    }
}
