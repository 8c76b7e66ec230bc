/*
 * Preview panel data for one SongSelect search result. All text fields are read from
 * SelectedItemToPreview, and setting it raises change notifications for the ones that can vary.
 * Lyrics, chords, automation, image, key and overlay are fixed to false or null. CommandVMs holds
 * the buttons the owning page passes in.
 */
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using Pro.Common.Components;
using Pro.Localization;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.QuickSearch;
using ISearchCommandVM = ProPresenter.UI.ViewModels.QuickSearch.ISearchCommandVM;
using ProPresenter.DO.SongSelect;
using ProPresenter.DO;

namespace ProPresenter.ViewModels.QuickSearch;

/// <summary>
/// <see cref="IQuickSearchPreviewVM"/> for SongSelect results
/// </summary>
public class SongSelectPreviewVM : LinkedNotifyPropertyChangedBase, IQuickSearchPreviewVM
{

    #region Bindable Properties

    /// <summary>
    /// Only the SongSelect preview type exists here, so the getter returns the default and
    /// assignments are ignored.
    /// </summary>
    public QuickSearchPreviewType SelectedPreview
    {
        get => default;
        set { }
    }

    public ISongSelectSearchResult? SelectedItemToPreview
    {
        get => _selectedItemToPreview;
        set => SetValue(ref _selectedItemToPreview, value, OnPreviewChanged);
    }
    private ISongSelectSearchResult? _selectedItemToPreview;

    public bool ShowPreview => SelectedItemToPreview != null;
    public string? Title => SelectedItemToPreview?.Title;
    public string? Subtitle1 => SelectedItemToPreview?.Authors;
    public string? Subtitle2 => null;
    /// <summary>
    /// Filled only when the result has an integer song number, which is passed into a localized
    /// label; otherwise it is null.
    /// </summary>
    public string? ID => SelectedItemToPreview?.SongNumber is int n ? LocalizedStrings.Get("PRESENTATION_QUICK_SEARCH_RALVAVIA_label", n) : null;
    public string? Content => SelectedItemToPreview?.LyricsPreview;
    public BitmapSource? Image => null;

    /// <summary>
    /// A single-entry list matching the fixed SelectedPreview.
    /// </summary>
    public IEnumerable<QuickSearchPreviewType> AvailablePreviews { get; } = [QuickSearchPreviewType.SongSelect];

    public ISearchCommandVM[] CommandVMs { get; }

    public IMultiTracksOverlayVM? OverlayVM => null;
    public string? MusicalKey => null;
    public bool HasLyrics => false;
    public bool HasChords => false;
    public bool HasAutomation => false;

    #endregion

    #region Constructor

    public SongSelectPreviewVM(params ISearchCommandVM[] commands)
    {
        CommandVMs = commands;
    }

    #endregion

    #region Changed Monitors

    /// <summary>
    /// Subtitle2 and Image are constant null, so they are not raised here.
    /// </summary>
    private void OnPreviewChanged(ISongSelectSearchResult? oldValue, ISongSelectSearchResult? newValue)
    {
        OnPropertyChanged(nameof(ShowPreview));
        OnPropertyChanged(nameof(Title));
        OnPropertyChanged(nameof(Subtitle1));
        OnPropertyChanged(nameof(ID));
        OnPropertyChanged(nameof(Content));
    }

    #endregion

}
