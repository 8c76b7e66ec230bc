/*
 * Defines the bindable surface of the Bible panel. It covers loading, installing and removing
 * translations, looking up references and running keyword searches, generating a document of
 * slides from the chosen verses, triggering those slides, and saving them to a document or
 * playlist. State reaches views through get-only properties. User changes come back through the
 * settable display and search settings and through the commands. Flags such as SearchInProgress,
 * IsGeneratingSlides and IsRefreshingBibles report work that is still running, and
 * INotifyPropertyChanged carries their changes.
 */
using Pro.Common.Collections;
using ProPresenter.DO;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Bibles;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Themes;
using ProPresenter.UI.Bibles;
using ProPresenter.Controller.Triggering;
using Pro.DO.Transitions;
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.Input;
using Pro.UI.Components;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels.Bibles
{
    public interface IBiblesVM : System.ComponentModel.INotifyPropertyChanged
    {
        LoadedBibleCollection LoadedBibles { get; }

        /// <summary>
        /// Available Bibles are grouped by a string key inside a collection that raises change
        /// notifications, so grouped lists can follow changes to the set.
        /// </summary>
        INotifyEnumerableChanged<IGrouping<string, AvailableBibleBase>> AvailablePurchasedBibles { get; }
        INotifyEnumerableChanged<IGrouping<string, AvailableBibleBase>> AvailableFreeBibles { get; }
        bool IsRegistered { get; }
        bool AnyBibleLoaded { get; }
        ILibrary SelectedImportLibrary { get; set; }


        TransitionParameters SelectedTransition { get; set; }
        TransitionHandler TransitionHandler { get; }
        BibleTranslationCollection Translations { get; }
        /// <summary>
        /// Nullable, so anything reading it must handle the case where no Bible is active.
        /// </summary>
        BibleBase? ActiveBible { get; }
        /// <summary>
        /// SearchableBibles is the set of translations open to keyword search. SearchTargetBible
        /// picks one of them, and SetTargetSearchBibleCommand makes the same change as a command.
        /// </summary>
        BibleTranslation[] SearchableBibles { get; }
        BibleTranslation SearchTargetBible { get; set; }
        ObservableCollection<ArrangedCue> SelectedItems { get; }
        /// <summary>
        /// Nullable, so callers must check for a working presentation before using it.
        /// </summary>
        CustomPresentation? WorkingPresentation { get; }
        bool ApplyTemplateMediaAction { get; }
        string ReferenceText { get; set; }
        bool SearchInProgress { get; }
        ObservableCollection<SearchResult> SearchResults { get; }
        bool AnySearchResults { get; }

        int PanelRowCapacity { get; set; }

        // Display Settings
        bool ShowVerseNumbers { get; set; }
        bool BreakOnNewVerse { get; set; }
        bool DisplayTranslation { get; set; }
        bool PreserveFontColor { get; set; }
        ReferenceType ReferenceType { get; set; }

        // Panel Settings
        IPanelViewSettings BiblePresentationViewSettings { get; set; }



        #region Document
        /// <summary>
        /// Items lists the document's cues with change notifications, and BibleDocumentCue exposes
        /// the document as a single cue. ActiveSlide may be null.
        /// </summary>
        INotifyEnumerableChanged<ProPresenterCue> Items { get; }
        DocumentCue BibleDocumentCue { get; }
        ArrangedCue? ActiveSlide { get; }

        bool ScrollToSlide { get; }
        /// <summary>
        /// Tracks the current slides in the bible document that are triggered.
        /// </summary>
        ActiveCueCollection ActiveSlides { get; }

        /// <summary>
        /// Playlists for the "Save to playlist" UI.
        /// </summary>
        IEnumerable<IPlaylist<ProPresenterCue>> Playlists { get; }

        #endregion Document


        #region Theme Generation
        /// <summary>
        /// These three report slide generation, and CancelGenerateSlidesCommand is the way to stop
        /// it.
        /// </summary>
        bool IsGeneratingSlides { get; }
        bool IsSlidesCancelled { get; }
        double SlidesProgress { get; }
        #endregion Theme Generation

        #region Bibles
        bool IsRefreshingBibles { get; }
        #endregion Bibles
        bool ScrollToTop { get; }
        ICommand CancelGenerateSlidesCommand { get; }
        ICommand<TemplateSlide> SelectTemplateCommand { get; }
        ICommand SaveAsDocumentCommand { get; }
        ICommand CopyToCurrentDocumentCommand { get; }
        /// <summary>
        /// Takes the target playlist as its parameter, and Playlists supplies the choices.
        /// </summary>
        ICommand<Playlist<ProPresenterCue>> SaveToSelectedPlaylistCommand { get; }

        /// <summary>
        /// Advances the bible with the current bible and position.
        /// </summary>
        ICommand GoToNextVerseCommand { get; }

        /// <summary>
        /// Goes to the previous verse in the bible (only if there is a previous verse).
        /// </summary>
        ICommand GoToPreviousVerseCommand { get; }

        ICommand CopyCommand { get; }
        /// <summary>
        /// This is the only asynchronous command in the interface; its parameter is a nullable
        /// keyword string, and SearchInProgress and SearchResults expose the search state.
        /// </summary>
        IAsyncRelayCommand<string?> SearchKeywordCommand { get; }
        /// <summary>
        /// Book, chapter and verse selection share one parameter type, so one reference shape
        /// drives all three levels.
        /// </summary>
        ICommand<SelectBibleReferenceCommandParameter> SelectBookCommand { get; }
        ICommand<SelectBibleReferenceCommandParameter> SelectChapterCommand { get; }
        ICommand<SelectBibleReferenceCommandParameter> SelectVerseCommand { get; }
        ICommand<string> UpdateReferenceTextCommand { get; }
        ICommand<SearchResult> SelectSearchChapterCommand { get; }
        ICommand<SearchResult> SelectSearchVerseCommand { get; }
        ICommand AddBibleTranslationCommand { get; }
        ICommand<BibleTranslation?> RemoveBibleTranslationCommand { get; }
        ICommand<BibleTranslation> SetTargetSearchBibleCommand { get; }
        /// <summary>
        /// TriggerSlideCommand takes a specific slide, while the previous and next trigger commands
        /// take no parameter.
        /// </summary>
        ICommand<ArrangedCue> TriggerSlideCommand { get; }
        ICommand TriggerPreviousSlideCommand { get; }
        ICommand TriggerNextSlideCommand { get; }
        ICommand<ILibrary> SelectLibraryCommand { get; }
        ICommand<AvailablePurchasedBible> InstallPurchasedBibleCommand { get; }
        ICommand<AvailablePurchasedBible> UninstallPurchasedBibleCommand { get; }
        ICommand<AvailableFreeBible> InstallFreeBibleCommand { get; }
        ICommand<AvailableFreeBible> UninstallFreeBibleCommand { get; }
        ICommand ShowRegistrationCommand { get; }
        ICommand GetBiblesCommand { get; }

        /// <summary>
        /// Both take a tuple that pairs a slide element with a translation.
        /// </summary>
        ICommand<(SlideElementBase, BibleTranslation)> SelectVerseElementCommand { get; }
        ICommand<(SlideElementBase, BibleTranslation)> SelectReferenceElementCommand { get; }
        ICommand<BibleTranslation> SelectIncludeReferenceWithVerseCommand { get; }

        ICommand RefreshBiblesCommand { get; }

        #region Events
        /// <summary>
        /// A plain Action event with no arguments; ShowRegistrationCommand is declared alongside
        /// it.
        /// </summary>
        event Action ShowRegistration;
        #endregion Events
    }
}
