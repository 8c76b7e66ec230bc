/*
 * Declares the view-model contract for a Bible panel. It covers loaded and available translations,
 * reference and keyword search, and slide generation into a working presentation. It also has
 * commands that install or remove Bibles, trigger slides, and save results to documents or
 * playlists. State is exposed as properties with change notification through
 * INotifyPropertyChanged. User actions arrive as commands, many typed by the argument they take,
 * and the single event ShowRegistration carries no arguments.
 */
using Pro.UI.Components;
using Pro.DO.Transitions;
using Pro.Common.Components;
using Pro.UI.ViewModels;
using ProPresenter.Controller.Presentation;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO;
using ProPresenter.UI.ViewModels.Bibles;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Bibles;
using ProPresenter.DO.Themes;
using CommunityToolkit.Mvvm.Input;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using Pro.Common.Collections;
using Pro.ssAPI;
using ProPresenter.UI.Bibles;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Slide.Custom.Elements;

namespace ProPresenter.UI.ViewModels.Bibles;

public interface IBiblesVM : INotifyPropertyChanged
{
	LoadedBibleCollection LoadedBibles { get; }
	/// <summary>
	/// Available Bibles come as groupings keyed by a string, each group holding AvailableBibleBase
	/// items, so a view can bind group headers and their entries directly.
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
	/// Nullable, so consumers must handle the case where no Bible is active.
	/// </summary>
	BibleBase? ActiveBible { get; }

	BibleTranslation[] SearchableBibles { get; }

	/// <summary>
	/// Settable directly, and SetTargetSearchBibleCommand offers a command-based route to the same
	/// target.
	/// </summary>
	BibleTranslation SearchTargetBible { get; set; }

	ObservableCollection<ArrangedCue> SelectedItems { get; }

	CustomPresentation WorkingPresentation { get; }

	string ReferenceText { get; set; }

	bool SearchInProgress { get; }

	ObservableCollection<SearchResult> SearchResults { get; }

	bool AnySearchResults { get; }

	/// <summary>
	/// A plain settable int; the contract sets no bounds, so zero or negative values are not
	/// excluded by the type.
	/// </summary>
	int PanelRowCapacity { get; set; }

	bool ShowVerseNumbers { get; set; }
	bool BreakOnNewVerse { get; set; }
	bool DisplayTranslation { get; set; }
	bool PreserveFontColor { get; set; }
	ReferenceType ReferenceType { get; set; }

	IPanelViewSettings BiblePresentationViewSettings { get; set; }

	public INotifyEnumerableChanged<ProPresenterCue> Items { get; }

	DocumentCue? BibleDocumentCue { get; }

	ArrangedCue? ActiveSlide { get; }

	bool ScrollToSlide { get; }

	ActiveCueCollection ActiveSlides { get; }

	IEnumerable<IPlaylist<ProPresenterCue>> Playlists { get; }

	/// <summary>
	/// IsGeneratingSlides, IsSlidesCancelled and SlidesProgress are read-only here, and
	/// CancelGenerateSlidesCommand is the contract's only member for stopping a generation run.
	/// </summary>
	bool IsGeneratingSlides { get; }

	bool IsSlidesCancelled { get; }

	double SlidesProgress { get; }

	bool IsRefreshingBibles { get; }

	bool ScrollToTop { get; }

	ICommand CancelGenerateSlidesCommand { get; }

	ICommand<TemplateSlide> SelectTemplateCommand { get; }

	ICommand SaveAsDocumentCommand { get; }

	ICommand CopyToCurrentDocumentCommand { get; }

	ICommand<Playlist<ProPresenterCue>?> SaveToSelectedPlaylistCommand { get; }

	ICommand GoToNextVerseCommand { get; }

	ICommand GoToPreviousVerseCommand { get; }


	ICommand CopyCommand { get; }

	/// <summary>
	/// The only asynchronous command in this contract, and its argument is a nullable string, so
	/// null is a valid parameter.
	/// </summary>
	IAsyncRelayCommand<string?> SearchKeywordCommand { get; }

	ICommand<SelectBibleReferenceCommandParameter> SelectBookCommand { get; }
	ICommand<SelectBibleReferenceCommandParameter> SelectChapterCommand { get; }
	ICommand<SelectBibleReferenceCommandParameter> SelectVerseCommand { get; }
	ICommand<string?> UpdateReferenceTextCommand { get; }
	ICommand<SearchResult> SelectSearchChapterCommand { get; }
	ICommand<SearchResult> SelectSearchVerseCommand { get; }

	ICommand AddBibleTranslationCommand { get; }
	ICommand<BibleTranslation> RemoveBibleTranslationCommand { get; }
	ICommand<BibleTranslation> SetTargetSearchBibleCommand { get; }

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
	/// Each of these two commands takes a single tuple pairing a slide element with a translation,
	/// so a binding must supply both values as one argument.
	/// </summary>
	ICommand<(SlideElementBase element, BibleTranslation translation)> SelectVerseElementCommand { get; }
	ICommand<(SlideElementBase element, BibleTranslation translation)> SelectReferenceElementCommand { get; }

	ICommand<BibleTranslation> SelectIncludeReferenceWithVerseCommand { get; }

	ICommand RefreshBiblesCommand { get; }

	event Action ShowRegistration;
}
