/*
 * Presents the selected MultiTracks search result in the quick-search preview pane. The page sets
 * ActiveSearchResult, and every display property reads through it. With nothing selected, those
 * properties fall back to null, empty text, zero or false. Changing the result raises change
 * notification for all those properties and moves a PropertyChanged subscription from the old
 * result to the new one. This way, a later Image change on the selected result still refreshes the
 * preview. The command view models given to the constructor are exposed as CommandVMs.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media.Imaging;
using Pro.Common.Components;
using Pro.Localization;
using ProPresenter.DO;
using ProPresenter.DO.MultiTracks;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.QuickSearch;
using ISearchCommandVM = ProPresenter.UI.ViewModels.QuickSearch.ISearchCommandVM;

namespace ProPresenter.ViewModels.QuickSearch;

public class MultiTracksPreviewVM : NotifyPropertyChangedBase, IQuickSearchPreviewVM
{
    public QuickSearchPreviewType SelectedPreview
    {
        get => QuickSearchPreviewType.Thumbnail;
        // The setter does nothing because Thumbnail is the only entry in AvailablePreviews, so any
        // assignment would leave the value unchanged.
        set { }
    }

    MultiTracksSearchResult? _activeSearchResult;
    public MultiTracksSearchResult? ActiveSearchResult
    {
        get => _activeSearchResult;
        // Listening only to the current result keeps a previously selected result from pushing
        // Image updates here. Without the unsubscribe, old results would keep notifying.
        set => SetValue(nameof(ActiveSearchResult), ref _activeSearchResult, value, (o, n) =>
        {
            OnPropertyChanged(nameof(Title));
            OnPropertyChanged(nameof(Subtitle1));
            OnPropertyChanged(nameof(Subtitle2));
            OnPropertyChanged(nameof(ID));
            OnPropertyChanged(nameof(Content));
            OnPropertyChanged(nameof(Image));
            OnPropertyChanged(nameof(MusicalKey));
            OnPropertyChanged(nameof(HasLyrics));
            OnPropertyChanged(nameof(HasChords));
            OnPropertyChanged(nameof(HasAutomation));
            OnPropertyChanged(nameof(ShowPreview));
            if (o != null)
            {
                o.PropertyChanged -= ActiveSearchResultPropertyChanged;
            }
            if (n != null)
            {
                n.PropertyChanged += ActiveSearchResultPropertyChanged;
            }
        });
    }

    public string? Title => ActiveSearchResult?.Title;
    public string? Subtitle1 => ActiveSearchResult?.Artist;
    public string? Subtitle2 => ActiveSearchResult?.Album;
    /// <summary>
    /// With no selection the label is formatted with 0, so ID never returns null.
    /// </summary>
    public string ID => LocalizedStrings.Get("PRESENTATION_QUICK_SEARCH_MTID_label", ActiveSearchResult?.ID ?? 0);
    public string? Content => ActiveSearchResult?.LyricsPreview;
    public BitmapSource? Image => ActiveSearchResult?.Image;

    public bool ShowPreview => ActiveSearchResult != null;

    public ISearchCommandVM[] CommandVMs { get; }

    /// <summary>
    /// No overlay is offered for this preview.
    /// </summary>
    public IMultiTracksOverlayVM? OverlayVM => null;

    public string MusicalKey => ActiveSearchResult?.OriginalKey?.ToString() ?? string.Empty;
    public bool HasLyrics => ActiveSearchResult?.HasLyrics ?? false;
    public bool HasChords => ActiveSearchResult?.HasChords ?? false;
    public bool HasAutomation => ActiveSearchResult?.HasAutomation ?? false;

    public IEnumerable<QuickSearchPreviewType> AvailablePreviews { get; } = new[] { QuickSearchPreviewType.Thumbnail };

    public MultiTracksPreviewVM(params ISearchCommandVM[] commands)
    {
        CommandVMs = commands;
    }

    private void ActiveSearchResultPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Only Image is forwarded. Changes to any other property of the result do not refresh the
        // bindings here.
        if (e.PropertyName == nameof(MultiTracksSearchResult.Image))
        {
            OnPropertyChanged(nameof(Image));
        }
    }
}
