/*
 * Supplies the quick-search preview pane for a library presentation: its title, artist, song
 * number and a text digest of its slides. Setting SelectedPresentation raises change notifications
 * for every derived property and hands the presentation to the overlay view model. It also moves
 * the change-event subscriptions from the old presentation and its RALVAVIAInfo to the new one, so
 * later edits reach the linked properties through RaiseLinkedValues. The preview type and row
 * capacity start from the app settings and write each change back there. Content is rebuilt on
 * every read by walking the active arrangement's groups and cues.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Media.Imaging;
using Pro.Common.Components;
using Pro.Common.Nullability;
using Pro.Localization.Services;
using ProPresenter.UI.ViewModels;
using ProPresenter.DO;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.PanelViewSettings;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.UI.ViewModels.QuickSearch;
using ISearchCommandVM = ProPresenter.UI.ViewModels.QuickSearch.ISearchCommandVM;

namespace ProPresenter.ViewModels.QuickSearch
{
    public class LibraryPreviewVM : LinkedNotifyPropertyChangedBase, IQuickSearchPreviewVM
    {
        private IPresentation? _selectedPresentation;
        private QuickSearchPreviewType _selectedPreview;
        private int _rowCapacity;
        private readonly IApp _app;
        private readonly ILocalization _localization;
        private readonly IMultiTracksOverlayVM _overlayVM;

        public QuickSearchPreviewType SelectedPreview
        {
            get => _selectedPreview;
            // The callback copies each new value into the app setting, so the choice outlives this
            // view model and seeds the next one through the constructor.
            set => SetValue(ref _selectedPreview, value, (o, n) => _app.SelectedLibrarySearchPreview = n);
        }

        public ThumbnailViewSettings ThumbnailSettings { get; }

        public int RowCapacity
        {
            get => _rowCapacity;
            // Writes back the same way as SelectedPreview; the constructor assigns the field
            // directly, so loading the stored value does not run this callback.
            set => SetValue(ref _rowCapacity, value, (o, n) => _app.LibrarySearchPreviewRowCapacity = n);
        }

        public IPresentation? SelectedPresentation
        {
            get => _selectedPresentation;
            set => SetValue(ref _selectedPresentation, value, OnSelectedPresentationChanged);
        }

        public IMultiTracksOverlayVM OverlayVM => _overlayVM;

        /// <summary>
        /// Falls back to the default arrangement when the presentation has no active one; this is
        /// null only when there is no presentation or neither arrangement exists.
        /// </summary>
        private IArrangement? ActiveArrangement => SelectedPresentation?.ActiveArrangement ?? SelectedPresentation?.DefaultArrangement;

        public bool ShowPreview => SelectedPresentation is not null;
        /// <summary>
        /// Appends the arrangement name in brackets when it has text, e.g. presentation "Amazing
        /// Grace" with arrangement "Short" gives "Amazing Grace - [ Short ]"; otherwise the result
        /// is just the presentation name.
        /// </summary>
        public string? Title => ActiveArrangement?.Name.NullableIsNullOrEmpty() == false
            ? SelectedPresentation?.Name + " - [ " + ActiveArrangement.Name + " ]"
            : SelectedPresentation?.Name;
        public string? Subtitle1 => SelectedPresentation?.RALVAVIAInfo.Artist;
        public string? Subtitle2 => null;
        /// <summary>
        /// Formats the song number through the localized label only when it has non-whitespace
        /// text; a blank or missing number yields null.
        /// </summary>
        public string? ID => SelectedPresentation?.RALVAVIAInfo.SongNumber.NullableIsNullOrWhiteSpace() == false
            ? _localization.Get("PRESENTATION_QUICK_SEARCH_RALVAVIA_label", SelectedPresentation.RALVAVIAInfo.SongNumber)
            : null;
        public string? Content => ParseContent();
        public BitmapSource? Image => null;
        public ISearchCommandVM[] CommandVMs { get; }
        public string? MusicalKey => null;
        public bool HasLyrics => false;
        public bool HasChords => false;
        public bool HasAutomation => false;

        /// <summary>
        /// Only these two preview modes are offered for library items.
        /// </summary>
        public IEnumerable<QuickSearchPreviewType> AvailablePreviews { get; } = new[]
        {
            QuickSearchPreviewType.Thumbnail,
            QuickSearchPreviewType.MultiTracks
        };

        public LibraryPreviewVM(IMultiTracksOverlayVM overlayVM, IApp app, ILocalization localization, params ISearchCommandVM[] commands)
        {
            CommandVMs = commands;
            _app = app;
            _localization = localization;
            _selectedPreview = _app.SelectedLibrarySearchPreview;
            _rowCapacity = _app.LibrarySearchPreviewRowCapacity;
            _overlayVM = overlayVM;
            ThumbnailSettings = new(false, false, default, app) { ShowScrimItems = false };

            // These links tie change names raised by the presentation and its RALVAVIAInfo, such
            // as Artist and SongNumber, to this view model's properties, so RaiseLinkedValues can
            // forward them.
            LinkProperties(new[] { nameof(Title), nameof(ActiveArrangement) }, nameof(Title));
            LinkProperties("Artist", nameof(Subtitle1));
            LinkProperties("SongNumber", nameof(ID));
        }

        private void OnSelectedPresentationChanged(IPresentation? oldValue, IPresentation? newValue)
        {
            // Every displayed property depends on the presentation, so all of them are re-raised
            // before the event handlers are moved.
            OnPropertyChanged(nameof(ShowPreview));
            OnPropertyChanged(nameof(Title));
            OnPropertyChanged(nameof(Subtitle1));
            OnPropertyChanged(nameof(ID));
            OnPropertyChanged(nameof(Content));
            _overlayVM.SelectedPresentation = newValue;

            // Unsubscribing stops the old presentation's later edits from refreshing this preview
            // and avoids a second subscription if it is selected again.
            if (oldValue is not null)
            {
                oldValue.PropertyChanged -= RaiseLinkedValues;
                oldValue.RALVAVIAInfo.PropertyChanged -= RaiseLinkedValues;
            }

            if (newValue is not null)
            {
                newValue.PropertyChanged += RaiseLinkedValues;
                newValue.RALVAVIAInfo.PropertyChanged += RaiseLinkedValues;
            }
        }

        /// <summary>
        /// Joins the text of each group in the active arrangement with a blank line between groups,
        /// dropping groups whose text is empty. With no presentation the result is an empty string;
        /// with no arrangement it is also empty, because the join receives no items.
        /// </summary>
        private string? ParseContent()
        {
            if (SelectedPresentation is not null)
            {
                const string lyricSeparator = "\r\n\r\n";

                // Each cue's slide comes from its slide action; cues without one yield null and,
                // like non-custom slides, are removed by OfType<CustomSlide>.
                return string.Join(lyricSeparator, ActiveArrangement?.Select(g => ParseContent(g.Cues.Select(c => c.SlideAction?.Slide).OfType<CustomSlide>())).Where(IsValid) ?? Enumerable.Empty<string>());
            }

            return string.Empty;
        }

        /// <summary>
        /// Joins each slide's trimmed primary text with single line breaks, skipping slides with no
        /// text element or only whitespace; e.g. slides " Verse one " and "" give "Verse one".
        /// </summary>
        private static string ParseContent(IEnumerable<CustomSlide> slides)
        {
            const string separator = "\r\n";

            return string.Join(separator, slides.Select(s => s.GetPrimaryTextElement(false)?.Text?.AllText.Trim()).Where(IsValid));
        }

        /// <summary>
        /// NotNullWhen tells the compiler the string is non-null whenever this returns true.
        /// </summary>
        private static bool IsValid([NotNullWhen(true)] string? s)
        {
            return !s.NullableIsNullOrWhiteSpace();
        }
    }
}
