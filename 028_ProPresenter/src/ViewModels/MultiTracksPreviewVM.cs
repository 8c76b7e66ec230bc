/*
 * Exposes one selected MultiTracks search result as read-only preview properties for the quick
 * search preview pane. Setting ActiveSearchResult raises change notifications for every derived
 * property. It also moves the PropertyChanged subscription from the old result to the new one, so
 * a later Image update on the result refreshes Image here. The preview type is fixed to
 * MultiTracks and cannot be changed, and the command view models passed to the constructor are
 * exposed unchanged.
 */
using Pro.Common.Components;
using Pro.Localization;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.Presentation;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media.Imaging;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels
{
    public class MultiTracksPreviewVM : NotifyPropertyChangedBase, IQuickSearchPreviewVM
    {
        private MultiTracksSearchResult _activeSearchResult;

        public QuickSearchPreviewType SelectedPreview
        {
            get => QuickSearchPreviewType.MultiTracks;
            set
            {
                // no changes are possible here
            }
        }

        public MultiTracksSearchResult ActiveSearchResult
        {
            get => _activeSearchResult;
            // The callback receives the old and new values. Unsubscribing from the old result
            // keeps a replaced result from still driving Image notifications on this view model.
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

        public string Title => ActiveSearchResult?.Title;
        public string Subtitle1 => ActiveSearchResult?.Artist;
        public string Subtitle2 => ActiveSearchResult?.Album;
        /// <summary>
        /// With no active result, the label is still formatted, using ID 0 instead of being left
        /// empty.
        /// </summary>
        public string ID => LocalizedStrings.Get("PRESENTATION_QUICK_SEARCH_MTID_label", ActiveSearchResult?.ID ?? 0);
        public string Content => ActiveSearchResult?.LyricsPreview;
        public BitmapSource Image => ActiveSearchResult?.Image;
        public bool ShowPreview => ActiveSearchResult != null;

        public ISearchCommandVM[] CommandVMs { get; }
        public IEnumerable<QuickSearchPreviewType> AvailablePreviews { get; } = new[]
        {
            QuickSearchPreviewType.MultiTracks,
        };

        /// <summary>
        /// These members are fixed: no selected presentation, always available, and no website or
        /// retry commands.
        /// </summary>
        public PresentationBase SelectedPresentation => null;
        public bool IsAvailable => true;
        public Pro.UI.Components.ICommand<PresentationBase> OpenWebsiteCommand => null;
        public Pro.UI.Components.ICommand<PresentationBase> RetryAuthorizationCommand => null;
        /// <summary>
        /// The null-conditional covers the whole chain, so OriginalKey.ToString() is only reached
        /// when a result exists; with no result the key is an empty string.
        /// </summary>
        public string MusicalKey => ActiveSearchResult?.OriginalKey.ToString() ?? string.Empty;
        public bool HasLyrics => ActiveSearchResult?.HasLyrics ?? false;
        public bool HasChords => ActiveSearchResult?.HasChords ?? false;
        public bool HasAutomation => ActiveSearchResult?.HasAutomation ?? false;

        /// <summary>
        /// The given commands are stored as passed; with no arguments, CommandVMs is an empty
        /// array.
        /// </summary>
        public MultiTracksPreviewVM(params ISearchCommandVM[] commands)
        {
            CommandVMs = commands;
        }

        private void ActiveSearchResultPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only Image changes on the result are forwarded; any other property change on the
            // result raises nothing here.
            if (e.PropertyName == nameof(ActiveSearchResult.Image))
            {
                OnPropertyChanged(nameof(Image));
            }
        }
    }
}
