/*
 * Drives the Bible panel: it turns a passage reference, typed or picked from menus or search
 * results, into slides in a private working presentation, and lets the user trigger, copy or save
 * those slides to a library, a playlist or the active presentation. Edits to the reference,
 * template, translations or display options all call UpdateContent, which only raises a pending
 * flag and starts a half-second timer. Each tick runs UpdatePresentationContent if no build is
 * running; it parses the reference when needed and queues a background job that rebuilds the
 * slides, sending progress back through the UI dispatcher. Most option properties write through to
 * BibleSettings.Settings, so the panel reopens in the same state. Keyword search runs through a
 * BibleSearchEngine built for the search target translation. Install and uninstall commands for
 * free and purchased Bibles have their can-execute state refreshed on the provider's install
 * events.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Logging;
using Pro.DO.Transitions;
using Pro.Localization;
using ProPresenter.Controller;
using ProPresenter.Controller.Outputs;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Analytics.Events.MainView.Bible;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Bibles;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Registration;
using ProPresenter.DO.Registration.Operations;
using ProPresenter.DO.Registration.State;
using ProPresenter.DO.Searching;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Transitions;
using ProPresenter.UI;
using ProPresenter.UI.Bibles;
using ProPresenter.UI.ViewModels.Bibles;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Windows.Threading;
using Pro.Common.Background;
using Pro.Common.Time;
using Pro.DO.Label;
using Pro.SerializationInterop.RVProtoData;
using Pro.UI.Components;
using Pro.UI.DialogService;
using Pro.Web.Services;
using Pro.Common.HTTP;
using Pro.Common.Nullability;
using Pro.Common.FileSystem;
using ProPresenter.DO.PanelViewSettings;
using Action = System.Action;
using TriggerSource = ProPresenter.Controller.TriggerSource;

namespace ProPresenter.ViewModels.Bibles
{
	/// <summary>
	/// Builds on LinkedNotifyPropertyChangedBase, whose SetValue, LinkProperties and LinkAction are
	/// used throughout to raise change notifications and run follow-up work when values change.
	/// </summary>
	public class BiblesVM : LinkedNotifyPropertyChangedBase, IBiblesVM
	{
		#region Events

		/// <summary>
		/// Raised only by OnShowRegistrationCommand; nothing happens if no handler is attached.
		/// </summary>
		public event Action? ShowRegistration;

		#endregion

		#region Private variables

		private readonly ICoreManager _manager;
		/// <summary>
		/// Created once in the constructor with TriggerSource.User; every slide this panel triggers
		/// goes through it with the working presentation attached as the Bible presentation.
		/// </summary>
		private readonly ITriggering _service;
		private readonly IRegistrationOperationFactory _registrationOperationFactory;
		private readonly IBibleProvider _bibleProvider;
		private readonly IApp _app;
		private readonly IRegistrationStateProvider _registrationStateProvider;
		private readonly IRegistrationWebResourceService _registrationWebResourceService;
		private readonly IHyperlinkService _hyperlinkService;
		private readonly ILegacyPurchaseBiblesDialogService _legacyPurchaseBiblesDialogService;
		/// <summary>
		/// Backing text of the reference box; each assignment through ReferenceText is also saved
		/// to BibleSettings.
		/// </summary>
		private string _referenceText = string.Empty;
		private TransitionParameters? _selectedTransition;
		/// <summary>
		/// Starts true so the first rebuild parses the saved reference text. It is cleared once the
		/// text parses into a valid range, and set again whenever the text or the primary
		/// translation's abbreviation changes.
		/// </summary>
		private bool _referenceNeedsUpdate = true;
		/// <summary>
		/// Set by UpdateContent and consumed by the timer tick, so any number of requests between
		/// ticks collapse into one rebuild.
		/// </summary>
		private bool _contentNeedsUpdate;
		/// <summary>
		/// True only while RemapTranslations rewrites template elements, so the property and
		/// collection events it causes do not schedule rebuilds or reset the search target.
		/// </summary>
		private bool _ignoreTranslationChanges;
		/// <summary>
		/// True from the moment a slide job is queued until that job's finally block runs; the
		/// timer skips its tick while it is set, so at most one build runs at a time.
		/// </summary>
		private bool _updateInProgress;
		private bool _searchInProgress;
		/// <summary>
		/// Inclusive start and end of the current passage. Both must report IsValid before slides
		/// are built or the next and previous verse commands are enabled.
		/// </summary>
		private BibleReference _startReference;
		private BibleReference _endReference;
		private TemplateSlide? _selectedTemplate;
		private BibleTranslation? _searchTargetBible;
		/// <summary>
		/// Search engine for the loaded Bible behind the search target; it is null when that
		/// translation is not loaded, and then searches return no results.
		/// </summary>
		private BibleSearchEngine? _searchEngine;
		private IPanelViewSettings _viewSettings;
		private ILibrary? _selectedImportLibrary;
		private readonly RelayCommand<AvailablePurchasedBible> _installPurchasedBibleCommand;
		private readonly RelayCommand<AvailablePurchasedBible> _uninstallPurchasedBibleCommand;
		private readonly RelayCommand<AvailableFreeBible> _installFreeBibleCommand;
		private readonly RelayCommand<AvailableFreeBible> _uninstallFreeBibleCommand;
		/// <summary>
		/// Makes the first rebuild after construction run with undo recording suppressed, so
		/// restoring the saved passage is not an undoable step.
		/// </summary>
		private bool _firstContentUpdate = true;
		/// <summary>
		/// Polled by the running build through the callback passed to UpdateSlides; set by
		/// CancelGenerateSlidesCommand and reset by ShowProgress.
		/// </summary>
		private bool _isSlidesCancelled;
		private double _slidesProgress;
		private bool _isGeneratingSlides;
		/// <summary>
		/// Media-action setting last read from the Bible theme picker settings; it is passed to
		/// every slide build.
		/// </summary>
		private bool _applyTemplateMediaAction;
		private bool _isRefreshingBibles;
		private readonly IOutputService _outputService;
		private readonly IProPresenterResourceService _proPresenterResourceService;
		private bool _scrollToTop;
		/// <summary>
		/// Once started, the timer ticks every half second; a tick with no pending request does
		/// nothing.
		/// </summary>
		private readonly DispatcherTimer _timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(.5 /* in seconds */) };
		/// <summary>
		/// These option fields start from the saved settings, and each matching property setter
		/// writes the new value back to BibleSettings.
		/// </summary>
		private int _panelRowCapacity = BibleSettings.Settings.PanelRowCapacity;
		private bool _showVerseNumbers = BibleSettings.Settings.ShowVerseNumbers;
		private bool _breakOnNewVerse = BibleSettings.Settings.BreakOnNewVerse;
		private bool _displayTranslation = BibleSettings.Settings.DisplayTranslation;
		private bool _preserveFontColor = BibleSettings.Settings.PreserveFontColor;
		private ReferenceType _referenceType = BibleSettings.Settings.ReferenceType;
		/// <summary>
		/// Set by the next and previous verse commands so that the build that follows keeps the
		/// slide list's scroll position instead of jumping to the top; cleared when that build
		/// completes.
		/// </summary>
		private bool _nextOrPreviousVerse;
		private bool _scrollToSlide = true;
		/// <summary>
		/// Passed to PresentationHelper.GetSlidesData when selected slides are copied to the
		/// clipboard.
		/// </summary>
		private readonly ICopyPresentationIdentifier _copyIdentifier = new CustomPresentationCopyIdentifier();
		private readonly IThemeService _themeService;

		#endregion

		#region ICore Properties

		public LoadedBibleCollection LoadedBibles => _bibleProvider.LoadedBibles;

		/// <summary>
		/// Builds a new snapshot on every read, grouping purchased Bibles by name plus tracking
		/// abbreviation. For example, Name "Sample" with TrackingAbbreviation "SMP" falls in group
		/// "Sample (SMP)".
		/// </summary>
		public INotifyEnumerableChanged<IGrouping<string, AvailableBibleBase>> AvailablePurchasedBibles => new StaticCollectionAdapter<IGrouping<string, AvailableBibleBase>>(
			_bibleProvider.AvailableBibles
				.OfType<AvailablePurchasedBible>()
				.GroupBy(b => b.Name + @" (" + b.TrackingAbbreviation + @")")
				.ToArray());

		/// <summary>
		/// Also a fresh snapshot grouped by language; the constructor raises PropertyChanged for
		/// both lists when AvailableBibles changes, so bindings read them again.
		/// </summary>
		public INotifyEnumerableChanged<IGrouping<string, AvailableBibleBase>> AvailableFreeBibles => new StaticCollectionAdapter<IGrouping<string, AvailableBibleBase>>(
			_bibleProvider.AvailableBibles
				.OfType<AvailableFreeBible>()
				.GroupBy(b => b.Language)
				.ToArray());

		public bool IsRegistered => _registrationStateProvider.Registration.ProPresenter.IsRegistered;

		#endregion

		#region ICore Properties

		public bool AnyBibleLoaded => LoadedBibles.Any();

		/// <summary>
		/// The shared translation list from settings; the same instance is handed to the
		/// presentation factory when the working presentation is created.
		/// </summary>
		public BibleTranslationCollection Translations => BibleSettings.Settings.BibleSearchTranslations;

		/// <summary>
		/// Loaded Bible matching the primary translation's abbreviation; null when there is no
		/// primary translation or its Bible is not loaded.
		/// </summary>
		public BibleBase? ActiveBible => LoadedBibles.GetLoadedBible(Translations.PrimaryTranslation?.Abbreviation);

		/// <summary>
		/// Every translation whose abbreviation is not blank, as a new array on each read; a
		/// translation slot with no Bible chosen is left out.
		/// </summary>
		public BibleTranslation[] SearchableBibles => Translations.All
			.Where(t => !string.IsNullOrWhiteSpace(t.Abbreviation))
			.ToArray();

		/// <summary>
		/// The setter moves the Abbreviation listener from the old translation to the new one and
		/// drops the old engine. It builds a new engine only when the new translation's Bible is
		/// loaded, and saves the abbreviation, or null when cleared.
		/// </summary>
		public BibleTranslation? SearchTargetBible
		{
			get => _searchTargetBible;
			set => SetValue(nameof(SearchTargetBible), ref _searchTargetBible, value, (o, n) =>
			{
				if (o != null)
				{
					o.PropertyChanged -= SearchTargetBible_PropertyChanged;
					_searchEngine = null;
				}

				if (n != null)
				{
					n.PropertyChanged += SearchTargetBible_PropertyChanged;
					if (LoadedBibles.GetLoadedBible(n.Abbreviation) is { } bible)
					{
						_searchEngine = new BibleSearchEngine(bible);
					}
				}
				BibleSettings.Settings.SearchTargetBible = n?.Abbreviation;
			});
		}

		/// <summary>
		/// Created once in the constructor; every generated slide lives in this presentation until
		/// it is cloned for saving or copying.
		/// </summary>
		public CustomPresentation WorkingPresentation { get; }

		/// <summary>
		/// Casts the extension that CreateBible attached; the rebuild and clear paths both go
		/// through it.
		/// </summary>
		private BiblePresentationExtension WorkingBible => (BiblePresentationExtension)WorkingPresentation.Extension;

		public bool ApplyTemplateMediaAction => _applyTemplateMediaAction;

		/// <summary>
		/// Setting the text only saves it; callers raise _referenceNeedsUpdate and call
		/// UpdateContent themselves when the new text should be parsed and rebuilt.
		/// </summary>
		public string ReferenceText
		{
			get => _referenceText;
			set => SetValue(nameof(ReferenceText), ref _referenceText, value, (o, n) => BibleSettings.Settings.ReferenceText = n);
		}

		public bool SearchInProgress
		{
			get => _searchInProgress;
			// Also raises AnySearchResults, because that value depends on this flag.
			private set => SetValue(nameof(SearchInProgress), ref _searchInProgress, value, () => OnPropertyChanged(nameof(AnySearchResults)));
		}

		/// <summary>
		/// True while a search runs even before any result arrives, and afterwards only if results
		/// exist.
		/// </summary>
		public bool AnySearchResults => SearchInProgress || SearchResults.Any();

		/// <summary>
		/// Slides selected in the panel; CopyCommand is enabled only when this is not empty.
		/// </summary>
		public ObservableCollection<ArrangedCue> SelectedItems { get; } = new ObservableCollection<ArrangedCue>();

		public ObservableCollection<SearchResult> SearchResults { get; } = new ObservableCollection<SearchResult>();

		public ssAPIOutput OutputController { get; }

		public TransitionHandler TransitionHandler { get; }

		#endregion

		#region IBiblesVM Properties

		/// <summary>
		/// Saves the library name only for a non-null library, so clearing the selection keeps the
		/// last saved name.
		/// </summary>
		public ILibrary? SelectedImportLibrary { get => _selectedImportLibrary; set => SetValue(nameof(SelectedImportLibrary), ref _selectedImportLibrary, value, (o, n) => { if (n != null) BibleSettings.Settings.SelectedImportLibraryName = n.Name; }); }

		/// <summary>
		/// The setter moves the Duration listener to the new transition, hands the transition to
		/// the working presentation, and publishes it as the manager's Bible transition.
		/// </summary>
		public TransitionParameters? SelectedTransition
		{
			get => _selectedTransition;
			set => SetValue(nameof(SelectedTransition), ref _selectedTransition, value, (o, n) =>
			{
				if (o != null)
				{
					o.PropertyChanged -= OnSelectedTransitionPropertyChanged;
				}

				if (n != null)
				{
					n.PropertyChanged += OnSelectedTransitionPropertyChanged;
				}

				WorkingPresentation.SelectedTransition = n;

				OnSetGlobalBibleForegroundTransitionCommand();
			});
		}

		/// <summary>
		/// Only saved; changing the row capacity does not rebuild slides.
		/// </summary>
		public int PanelRowCapacity { get => _panelRowCapacity; set => SetValue(nameof(PanelRowCapacity), ref _panelRowCapacity, value, (o, n) => BibleSettings.Settings.PanelRowCapacity = n); }

		public bool ShowVerseNumbers { get => _showVerseNumbers; set => SetValue(nameof(ShowVerseNumbers), ref _showVerseNumbers, value, (o, n) => { BibleSettings.Settings.ShowVerseNumbers = n; UpdateContent(); }); }

		/// <summary>
		/// Switching break-on-verse either way also changes ReferenceType from NoReference to
		/// VerseRefs, then schedules a rebuild.
		/// </summary>
		public bool BreakOnNewVerse { get => _breakOnNewVerse; set => SetValue(nameof(BreakOnNewVerse), ref _breakOnNewVerse, value, (o, n) => { BibleSettings.Settings.BreakOnNewVerse = n; if (ReferenceType == ReferenceType.NoReference) { ReferenceType = ReferenceType.VerseRefs; } UpdateContent(); }); }

		public bool DisplayTranslation { get => _displayTranslation; set => SetValue(nameof(DisplayTranslation), ref _displayTranslation, value, (o, n) => { BibleSettings.Settings.DisplayTranslation = n; UpdateContent(); }); }

		public bool PreserveFontColor { get => _preserveFontColor; set => SetValue(nameof(PreserveFontColor), ref _preserveFontColor, value, (o, n) => { BibleSettings.Settings.PreserveFontColor = n; UpdateContent(); }); }

		public ReferenceType ReferenceType { get => _referenceType; set => SetValue(nameof(ReferenceType), ref _referenceType, value, (o, n) => { BibleSettings.Settings.ReferenceType = n; UpdateContent(); }); }

		/// <summary>
		/// Thumbnail view settings for the slide grid, created from the app in the constructor.
		/// </summary>
		public IPanelViewSettings BiblePresentationViewSettings { get => _viewSettings; set => SetValue(nameof(BiblePresentationViewSettings), ref _viewSettings, value); }

		/// <summary>
		/// Set through SelectTemplateCommand and the constructor. When replacing an existing
		/// template it remaps translation elements onto the new slide; on any non-null value it
		/// saves the ID, sets the presentation's active template and schedules a rebuild. Setting
		/// null only unhooks the old template's events.
		/// </summary>
		private TemplateSlide? SelectedTemplate
		{
			get => _selectedTemplate;
			set => SetValue(nameof(SelectedTemplate), ref _selectedTemplate, value, (o, n) =>
			{
				if (o != null)
				{
					o.Slide.VisualInvalidated -= UpdateContent;
					o.VisualInvalidated -= Template_VisualInvalidated;
				}

				if (n != null)
				{
					// Both the template's slide and the template itself are watched, so edits to
					// either schedule a rebuild.
					n.Slide.VisualInvalidated += UpdateContent;
					n.VisualInvalidated += Template_VisualInvalidated;
					if (o != null)
					{
						// prevent initial clearing of translations
						RemapTranslations();
					}

					BibleSettings.Settings.SelectedTemplateID = n.Slide.ID;
					WorkingPresentation.ActiveTemplate = n;
					UpdateContent();
				}
			});
		}

		/// <summary>
		/// Returns a new single-item adapter on each read, wrapping the one cue that holds the
		/// working presentation.
		/// </summary>
		public INotifyEnumerableChanged<ProPresenterCue> Items => new StaticCollectionAdapter<ProPresenterCue>([BibleDocumentCue]); // Observable collection required by presentation canvas

		public DocumentCue BibleDocumentCue { get; } // Required by presentation canvas

		#endregion

		#region IActiveSlideController Properties

		/// <summary>
		/// Cleared when the user clicks a slide or when a new active slide appears, and set before
		/// the previous or next slide is triggered.
		/// </summary>
		public bool ScrollToSlide
		{
			get => _scrollToSlide;
			private set => SetValue(nameof(ScrollToSlide), ref _scrollToSlide, value);
		}

		/// <summary>
		/// Slide currently active at the working presentation's destination, or null; change
		/// notifications come from the linked action in HookupLinkedProperties.
		/// </summary>
		public ArrangedCue? ActiveSlide => _manager.ActiveSlides[WorkingPresentation.Destination]; // Notify only (see HookupLinkedProperties)

		public ActiveCueCollection ActiveSlides => _manager.ActiveSlides; // Required by presentation canvas

		public bool IsGeneratingSlides { get => _isGeneratingSlides; private set => SetValue(nameof(IsGeneratingSlides), ref _isGeneratingSlides, value); }

		public bool ScrollToTop { get => _scrollToTop; private set => SetValue(nameof(ScrollToTop), ref _scrollToTop, value); }

		public bool IsSlidesCancelled { get => _isSlidesCancelled; private set => SetValue(nameof(IsSlidesCancelled), ref _isSlidesCancelled, value); }

		public double SlidesProgress { get => _slidesProgress; private set => SetValue(nameof(SlidesProgress), ref _slidesProgress, value); }

		public bool IsRefreshingBibles { get => _isRefreshingBibles; private set => SetValue(nameof(IsRefreshingBibles), ref _isRefreshingBibles, value); }

		/// <summary>
		/// Sets the flag that the running build polls; ShowProgress resets it at the start of the
		/// next build.
		/// </summary>
		public ICommand CancelGenerateSlidesCommand => new RelayCommand(() => IsSlidesCancelled = true);

		#endregion

		#region IPlaylistController Properties

		public IEnumerable<IPlaylist<ProPresenterCue>> Playlists => _proPresenterResourceService.LibraryPlaylists;

		#endregion

		#region IThemePreview & IThemeSelector Properties

		/// <summary>
		/// Created in the constructor as an async command that reads theme picker settings before
		/// applying the template.
		/// </summary>
		public ICommand<TemplateSlide?> SelectTemplateCommand { get; }

		#endregion

		#region Commands

		/// <summary>
		/// Each command property below returns a new command object on every read, and its
		/// can-execute lambda reads the current state when it is queried. Saving needs generated
		/// slides and a target library.
		/// </summary>
		public ICommand SaveAsDocumentCommand => new AsyncRelayCommand(OnSaveDocumentCommandAsync, () => WorkingPresentation.ArrangementGroups.Any() && SelectedImportLibrary != null);

		public ICommand CopyToCurrentDocumentCommand => new RelayCommand(OnCopyToCurrentDocumentCommand, () => ActivePresentation != null && WorkingPresentation.ArrangementGroups.Any());

		/// <summary>
		/// Only a GeneralPlaylist is accepted; any other playlist type leaves the command disabled.
		/// </summary>
		public ICommand<Playlist<ProPresenterCue>> SaveToSelectedPlaylistCommand => new AsyncRelayCommand<Playlist<ProPresenterCue>>(OnSaveToSelectedPlaylistCommandAsync, p => WorkingPresentation.ArrangementGroups.Any() && SelectedImportLibrary != null && p is GeneralPlaylist);

		/// <summary>
		/// Both verse navigation commands need a valid range, since they step from one end of it.
		/// </summary>
		public ICommand GoToNextVerseCommand => new RelayCommand(OnGoToNextVerseCommand, () => _startReference.IsValid && _endReference.IsValid);

		public ICommand GoToPreviousVerseCommand => new RelayCommand(OnGoToPreviousVerseCommand, () => _startReference.IsValid && _endReference.IsValid);

		public ICommand CopyCommand => new RelayCommand(OnCopyCommand, () => SelectedItems.Any());

		/// <summary>
		/// Enabled only with a search target. With FlowExceptionsToTaskScheduler, a failing search
		/// is not rethrown to the caller; the exception goes to the task scheduler's
		/// unobserved-exception path.
		/// </summary>
		public CommunityToolkit.Mvvm.Input.IAsyncRelayCommand<string> SearchKeywordCommand => new CommunityToolkit.Mvvm.Input.AsyncRelayCommand<string>(OnSearchKeywordCommand, s => SearchTargetBible != null, CommunityToolkit.Mvvm.Input.AsyncRelayCommandOptions.FlowExceptionsToTaskScheduler);

		/// <summary>
		/// Resolves the Bible from the primary translation on each run; the book lookup event is
		/// published inside OnSelectBookCommand, while chapter and verse publish theirs here.
		/// </summary>
		public ICommand<SelectBibleReferenceCommandParameter> SelectBookCommand => new RelayCommand<SelectBibleReferenceCommandParameter>(p =>
		{
			OnSelectBookCommand(LoadedBibles.GetLoadedBible(Translations.PrimaryTranslation?.Abbreviation), p.Book);
		});

		public ICommand<SelectBibleReferenceCommandParameter> SelectChapterCommand => new RelayCommand<SelectBibleReferenceCommandParameter>(p =>
		{
			OnSelectChapterCommand(LoadedBibles.GetLoadedBible(Translations.PrimaryTranslation?.Abbreviation), p.Book, p.Chapter);
			BibleLookupEvent.Publish(BibleLookupLocation.MenuChapter);
		});

		public ICommand<SelectBibleReferenceCommandParameter> SelectVerseCommand => new RelayCommand<SelectBibleReferenceCommandParameter>(p =>
		{
			OnSelectVerseCommand(LoadedBibles.GetLoadedBible(Translations.PrimaryTranslation?.Abbreviation), p.Book, p.Chapter, p.Verse);
			BibleLookupEvent.Publish(BibleLookupLocation.MenuVerse);
		});

		/// <summary>
		/// Search result selections resolve the Bible from the search target translation, not the
		/// primary one.
		/// </summary>
		public ICommand<SearchResult> SelectSearchChapterCommand => new RelayCommand<SearchResult>(OnSelectSearchChapterCommand);

		public ICommand<SearchResult> SelectSearchVerseCommand => new RelayCommand<SearchResult>(OnSelectSearchVerseCommand);

		public ICommand AddBibleTranslationCommand => new RelayCommand(OnAddBibleTranslationCommand);

		public ICommand<BibleTranslation> RemoveBibleTranslationCommand => new RelayCommand<BibleTranslation>(OnRemoveBibleTranslationCommand);

		public ICommand<string> UpdateReferenceTextCommand => new RelayCommand<string>(OnUpdateReferenceTextCommand);

		public ICommand<BibleTranslation> SetTargetSearchBibleCommand => new RelayCommand<BibleTranslation>(OnSetTargetSearchBibleCommand);

		public ICommand<ArrangedCue> TriggerSlideCommand => new RelayCommand<ArrangedCue>(OnTriggerSlideCommand);

		/// <summary>
		/// Both slide-stepping commands need at least one arranged cue, which
		/// OnTriggerProximalSlideCommand relies on when it falls back to the first cue.
		/// </summary>
		public ICommand TriggerPreviousSlideCommand => new RelayCommand(() => OnTriggerProximalSlideCommand(false), () => WorkingPresentation.DefaultArrangement.ArrangedCues.Any());

		public ICommand TriggerNextSlideCommand => new RelayCommand(() => OnTriggerProximalSlideCommand(true), () => WorkingPresentation.DefaultArrangement.ArrangedCues.Any());

		public ICommand<ILibrary> SelectLibraryCommand => new RelayCommand<ILibrary>(t => SelectedImportLibrary = t);

		public ICommand<AvailablePurchasedBible> InstallPurchasedBibleCommand => _installPurchasedBibleCommand;

		public ICommand<AvailablePurchasedBible> UninstallPurchasedBibleCommand => _uninstallPurchasedBibleCommand;

		public ICommand<AvailableFreeBible> InstallFreeBibleCommand => _installFreeBibleCommand;

		public ICommand<AvailableFreeBible> UninstallFreeBibleCommand => _uninstallFreeBibleCommand;

		public ICommand ShowRegistrationCommand => new RelayCommand(OnShowRegistrationCommand);

		public ICommand GetBiblesCommand => new RelayCommand(OnGetBiblesCommand);

		/// <summary>
		/// Verse and reference element selection share CanSelectTemplateElement, so one element
		/// cannot be given to two roles.
		/// </summary>
		public ICommand<(SlideElementBase?, BibleTranslation)> SelectVerseElementCommand => new RelayCommand<(SlideElementBase?, BibleTranslation)>(OnSelectVerseTemplateElement, CanSelectTemplateElement);

		public ICommand<(SlideElementBase?, BibleTranslation)> SelectReferenceElementCommand => new RelayCommand<(SlideElementBase?, BibleTranslation)>(OnSelectReferenceTemplateElement, CanSelectTemplateElement);

		public ICommand<BibleTranslation> SelectIncludeReferenceWithVerseCommand => new RelayCommand<BibleTranslation>(OnSelectIncludeReferenceWithVerse);

		public ICommand RefreshBiblesCommand => new RelayCommand(OnRefreshBiblesCommand);

		#endregion

		#region Private Properties

		/// <summary>
		/// Presentation behind the manager's active playlist item when that item is a document cue;
		/// otherwise null, which disables CopyToCurrentDocumentCommand.
		/// </summary>
		private IPresentation? ActivePresentation => (_manager.ActivePlaylistItem as IDocumentCue)?.DocumentAction?.Presentation;

		#endregion

		#region Constructor

		/// <summary>
		/// The working presentation is created before anything else because the transition,
		/// template and cue setup all write to it. All wiring then runs inside an undo-ignore
		/// context, so restoring saved state adds no undo steps. Startup analytics run after that
		/// context closes.
		/// </summary>
		public BiblesVM(ICoreManager manager, ssAPIOutput outputController, IRegistrationOperationFactory registrationOperationFactory, IBibleProvider bibleProvider, IThemeService themeService, IApp app, ITriggeringFactory triggeringFactory, IPresentationFactory presentationFactory, IRegistrationStateProvider registrationStateProvider, IOutputService outputService, IProPresenterResourceService proPresenterResourceService, IRegistrationWebResourceService registrationWebResourceService, IHyperlinkService hyperlinkService, ILegacyPurchaseBiblesDialogService legacyPurchaseDialogService)
		{
			WorkingPresentation = presentationFactory.CreateBible(null, BibleSettings.Settings.BibleSearchTranslations);
			using (WorkingPresentation.UndoStack.StartIgnoreContext())
			{
				_outputService = outputService;
				_proPresenterResourceService = proPresenterResourceService;
				_manager = manager;
				_service = triggeringFactory.Create(TriggerSource.User);
				_bibleProvider = bibleProvider;
				OutputController = outputController;
				_themeService = themeService;
				_app = app;
				_registrationStateProvider = registrationStateProvider;
				_registrationWebResourceService = registrationWebResourceService;
				_hyperlinkService = hyperlinkService;
				_legacyPurchaseBiblesDialogService = legacyPurchaseDialogService;
				// View settings are built from the app, so they are ready before any binding reads
				// them.
				_viewSettings = new ThumbnailViewSettings(_app);
				BibleDocumentCue = new DocumentCue(WorkingPresentation, false, true);
				SelectTemplateCommand = new AsyncRelayCommand<TemplateSlide?>(SelectTemplateCommandExecutedAsync);

				// The advanced transition is stored in serialized form; it is turned back into a
				// transition against the output controller's available transitions, or null when
				// none was saved.
				var advancedTransition = _app.GlobalBibleAdvancedTransition;
				var transitionProvider = new GlobalTransitionProvider(
					proPresenterResourceService.Transitions,
					_app.GlobalBibleTransitionType,
					_app.GlobalBibleAutoTransitionDuration,
					advancedTransition != null ? ProPresenter.DO.Transitions.TransitionHelper.ToTransition(advancedTransition, outputController.AvailableTransitions) : null);
				// Writes each provider change back to the app's global Bible transition settings,
				// keyed by the changed property's name.
				transitionProvider.PropertyChanged += (s, e) =>
				{
					switch (e.PropertyName)
					{
						case @"StoredAutoParameters":
							// Clearing the auto parameters stores a zero duration rather than no
							// value.
							_app.GlobalBibleAutoTransitionDuration = transitionProvider.StoredAutoParameters?.Duration ?? TimeSlice.Zero;
							break;
						case @"StoredAdvancedParameters":
							_app.GlobalBibleAdvancedTransition = transitionProvider.StoredAdvancedParameters?.Serialize();
							break;
						case @"ActiveStoreType":
							// With no active store type, the enum's default value is saved.
							_app.GlobalBibleTransitionType = transitionProvider.ActiveStoreType.GetValueOrDefault();
							break;
					}
				};
				// SelectedTransition is set before the handler exists, so the handler can activate
				// it. Finalized transitions then flow back through TransitionUpdated into
				// SelectedTransition.
				SelectedTransition = transitionProvider.GetTransition(proPresenterResourceService.Transitions);
				TransitionHandler = new TransitionHandler(proPresenterResourceService.Transitions, transitionProvider);
				TransitionHandler.ActivateTransition(SelectedTransition);
				TransitionHandler.TransitionFinalized += TransitionUpdated;

				_registrationOperationFactory = registrationOperationFactory;
				LoadedBibles.CollectionChanged += LoadedBibles_CollectionChanged;

				// Kept in fields so NotifyCanExecuteChanged reaches the same instances the view
				// bound to; free uninstall has no can-execute check.
				_installPurchasedBibleCommand = new RelayCommand<AvailablePurchasedBible>(OnInstallPurchasedBible, CanInstallPurchasedBible);
				_uninstallPurchasedBibleCommand = new RelayCommand<AvailablePurchasedBible>(OnUninstallPurchasedBible, CanUninstallPurchasedBible);
				_installFreeBibleCommand = new RelayCommand<AvailableFreeBible>(OnInstallFreeBible, CanInstallFreeBible);
				_uninstallFreeBibleCommand = new RelayCommand<AvailableFreeBible>(OnUninstallFreeBible);

				// Start, failure and completion of any install all refresh both command pairs,
				// because CanInstall checks whether an install is running.
				_bibleProvider.InstalledBibles.BibleInstallStarted += _ =>
				{
					NotifyPurchasedBibleCommandCanExecuteChanged();
					NotifyFreeBibleCommandCanExecuteChanged();
				};
				_bibleProvider.InstalledBibles.BibleInstallFailed += _ =>
				{
					NotifyPurchasedBibleCommandCanExecuteChanged();
					NotifyFreeBibleCommandCanExecuteChanged();
				};
				_bibleProvider.InstalledBibles.BibleInstallCompleted += _ =>
				{
					NotifyPurchasedBibleCommandCanExecuteChanged();
					NotifyFreeBibleCommandCanExecuteChanged();
				};

				_timer.Tick += (s, e) =>
				{
					if (_contentNeedsUpdate && !_updateInProgress)
					{
						_contentNeedsUpdate = false;
						// Rebuilds with whatever the active Bible is at tick time; only the first
						// build suppresses undo recording.
						UpdatePresentationContent(ActiveBible, _firstContentUpdate);
						_firstContentUpdate = false;
					}
				};

				// Picks the saved library by name, otherwise the first library; it stays null when
				// there are no libraries, which disables the save commands.
				SelectedImportLibrary = proPresenterResourceService.LibraryCollection.FirstOrDefault(l => l.Name == BibleSettings.Settings.SelectedImportLibraryName)
					?? _proPresenterResourceService.LibraryCollection.FirstOrDefault();

				// Looks up the saved template by ID. When none is found, the first default Bible
				// theme template is used, and remapping is called directly because the setter
				// remaps only when replacing an earlier template.
				SelectedTemplate = proPresenterResourceService.Themes.FindTemplate(BibleSettings.Settings.SelectedTemplateID, string.Empty, false);
				if (SelectedTemplate == null)
				{
					SelectedTemplate = proPresenterResourceService.Themes.DefaultBibleTheme[0];
					RemapTranslations();
				}

				Translations.TranslationPropertyChanged += Translation_PropertyChanged;
				Translations.CollectionChanged += Translations_CollectionChanged;
				_bibleProvider.AvailableBibles.CollectionChanged += (s, e) =>
				{
					OnPropertyChanged(nameof(AvailableFreeBibles));
					OnPropertyChanged(nameof(AvailablePurchasedBibles));
				};

				// The saved reference is restored only when at least one Bible is loaded.
				if (LoadedBibles.Any())
				{
					LoadSelectedBible();
				}

				// Matches the saved search target case-insensitively among the searchable
				// translations; with no match the target stays null and search is disabled.
				SearchTargetBible = Array.Find(SearchableBibles, b => b.Abbreviation?.Equals(BibleSettings.Settings.SearchTargetBible, StringComparison.OrdinalIgnoreCase) ?? false);

				HookupLinkedProperties();
				HookupScreenSizeChanges();

				proPresenterResourceService.LibraryPlaylists.CollectionModified += _ => OnPropertyChanged(nameof(Playlists));
			}

			// Publishes how many free and purchased Bibles are installed, counted across all
			// language or name groups.
			BibleCountStartupEvent.Publish(
				AvailableFreeBibles.SelectMany(g => g).Count(g => g.IsInstalled),
				AvailablePurchasedBibles.SelectMany(g => g).Count(g => g.IsInstalled));
		}

		#endregion

		#region Private Methods

		private bool CanSelectTemplateElement((SlideElementBase?, BibleTranslation) data)
		{
			// An element is selectable when it clears the choice (null) or is not already in use
			// by any translation; a reference element counts as taken only when that translation's
			// reference is not inline with the verse.
			return data.Item1 == null || !Translations.All.Any(b => b.VerseElement == data.Item1 || (b.ReferenceElement == data.Item1 && !b.IncludeReferenceWithVerse));
		}
		/// <summary>
		/// Assigns the element without checking; CanSelectTemplateElement decides whether the
		/// command may run.
		/// </summary>
		private static void OnSelectVerseTemplateElement((SlideElementBase?, BibleTranslation) p)
		{
			p.Item2.VerseElement = p.Item1;
		}

		/// <summary>
		/// Choosing a separate reference element turns off the inline reference, because the two
		/// options exclude each other.
		/// </summary>
		private static void OnSelectReferenceTemplateElement((SlideElementBase?, BibleTranslation) p)
		{
			p.Item2.ReferenceElement = p.Item1;
			p.Item2.IncludeReferenceWithVerse = false;
		}

		/// <summary>
		/// The inline option clears any separate reference element, freeing it for other
		/// translations.
		/// </summary>
		private static void OnSelectIncludeReferenceWithVerse(BibleTranslation translation)
		{
			translation.ReferenceElement = null;
			translation.IncludeReferenceWithVerse = true;
		}

		/// <summary>
		/// Only duration changes are saved. The null check holds because this handler is attached
		/// only to a non-null selected transition.
		/// </summary>
		private void OnSelectedTransitionPropertyChanged(object? sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(TransitionParameters.Duration))
			{
				SelectedTransition.ThrowWhenNull();
				_app.GlobalBibleAutoTransitionDuration = SelectedTransition!.Duration;
			}
		}

		private void TransitionUpdated(TransitionParameters newTransition)
		{
			SelectedTransition = newTransition;
		}

		/// <summary>
		/// Wires derived notifications and follow-up actions, then subscribes RaiseLinkedValues to
		/// the manager, the primary translation present at construction and the registration
		/// provider, so their changes reach the linked names.
		/// </summary>
		private void HookupLinkedProperties()
		{
			// re-raise ActiveSlide when ActiveSlides has been modified.
			LinkAction(nameof(ActiveSlide), () =>
			{
				OnPropertyChanged(nameof(ActiveSlide));
				if (ActiveSlide == null)
				{
					return;
				}

				// A new active slide turns ScrollToSlide off; when no slide is active, the flag is
				// left as it is.
				ScrollToSlide = false;
			});

			// raise searchable bible changed when primary translation abbreviation changes.
			LinkProperties(nameof(BibleTranslation.Abbreviation), nameof(SearchableBibles));
			// raise active bible changed when primary translation abbreviation changes.
			LinkProperties(nameof(BibleTranslation.Abbreviation), nameof(ActiveBible));

			// raise registration link
			LinkProperties(nameof(IRegistrationStateProvider.Registration), nameof(IsRegistered));

			// save changes to translation, abbreviation, verse element and reference element.
			LinkAction([nameof(BibleTranslation.Abbreviation), nameof(BibleTranslation.VerseElement), nameof(BibleTranslation.ReferenceElement)], () =>
			{
				// Saves the primary translation whenever its abbreviation or template elements
				// change.
				BibleSettings.Settings.PrimaryTranslation = Translations.PrimaryTranslation;

				// For example, a target that was removed from the list and does not share the
				// primary's abbreviation, or a null target, is replaced by the primary
				// translation.
				if (SearchTargetBible == null || (!Translations.Contains(SearchTargetBible) && Translations.PrimaryTranslation?.Abbreviation != SearchTargetBible.Abbreviation))
				{
					// set the search target to the default if it has been removed from the list or the primary was selected.
					SearchTargetBible = Translations.PrimaryTranslation;
				}
			});

			_manager.PropertyChanged += RaiseLinkedValues;
			if (Translations.PrimaryTranslation != null)
			{
				Translations.PrimaryTranslation.PropertyChanged += RaiseLinkedValues;
			}
			_registrationStateProvider.PropertyChanged += RaiseLinkedValues;
		}

		/// <summary>
		/// Watches both list changes and item changes of the audience screens, then runs once so
		/// the presentation takes the current screen size.
		/// </summary>
		private void HookupScreenSizeChanges()
		{
			_outputService.OutputConfiguration.AudienceArrangementScreens.CollectionChanged += (s, e) => OnAudienceScreenArrangementChanged();
			_outputService.OutputConfiguration.AudienceArrangementScreens.CollectionModified += _ => OnAudienceScreenArrangementChanged();
			OnAudienceScreenArrangementChanged();
		}

		/// <summary>
		/// Throws when there is no primary translation. An added Bible becomes the primary only if
		/// the primary has no abbreviation yet. Each removed Bible is taken out of the
		/// translations, with the first loaded Bible of a different abbreviation offered as
		/// replacement, or null.
		/// </summary>
		private void LoadedBibles_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
		{
			Translations.PrimaryTranslation.ThrowWhenNull();

			if (Translations.PrimaryTranslation.Abbreviation == null)
			{
				// Change the primary translation to the first new item available only when the abbreviation is null.
				Translations.PrimaryTranslation.Abbreviation = e.NewItems?.Cast<BibleBase>().FirstOrDefault()?.TrackingAbbreviation;
			}

			if (e.OldItems != null)
			{
				e.OldItems.Cast<BibleBase>().ForEach(bible =>
				{
					Translations.RemoveBibleTranslation(bible.TrackingAbbreviation, LoadedBibles.FirstOrDefault(b => !b.TrackingAbbreviation.Equals(bible.TrackingAbbreviation))?.TrackingAbbreviation);

					// When nothing is left to show, the reference and slides are cleared.
					if (!Translations.Any() && string.IsNullOrWhiteSpace(Translations.PrimaryTranslation.Abbreviation))
					{
						ClearBibleReferences();
					}
				});
			}

			OnPropertyChanged(nameof(AnyBibleLoaded));
			OnPropertyChanged(nameof(ActiveBible));
		}

		/// <summary>
		/// For the primary translation, an abbreviation change forces a new parse and, when a valid
		/// range exists, rewrites the reference text in the new Bible's naming. Other primary
		/// changes clear the parse flag so the current range is reused. Changes to other
		/// translations leave the flag alone. Every change schedules a rebuild.
		/// </summary>
		private void Translation_PropertyChanged(object? sender, PropertyChangedEventArgs e)
		{
			if (_ignoreTranslationChanges)
			{
				return;
			}

			if (sender == Translations.PrimaryTranslation)
			{
				if (e.PropertyName == @"Abbreviation")
				{
					_referenceNeedsUpdate = true;

					if (_startReference.IsValid && _endReference.IsValid)
					{
						ReferenceText = ActiveBible != null ?
							BibleHelper.GetReferenceText(ActiveBible, _startReference, _endReference) :
							string.Empty;
					}
				}
				else
				{
					_referenceNeedsUpdate = false;
				}
			}

			UpdateContent();

			OnPropertyChanged(nameof(SearchableBibles));
			OnPropertyChanged(nameof(ActiveBible));
		}

		/// <summary>
		/// Removing a translation rebuilds only if it had a verse or reference element; adding one
		/// does not rebuild here.
		/// </summary>
		private void Translations_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
		{
			if (_ignoreTranslationChanges)
			{
				return;
			}

			// Require an update when elements are removed.
			if (e.OldItems != null && e.OldItems.Cast<BibleTranslation>().Any(b => b.VerseElement != null || b.ReferenceElement != null))
			{
				UpdateContent();
			}

			// A null target is never contained in the list, so it is also replaced by the primary
			// translation here.
			if (!SearchableBibles.Contains(SearchTargetBible))
			{
				// The search target no longer exists
				SearchTargetBible = Translations.PrimaryTranslation;
			}

			OnPropertyChanged(nameof(SearchableBibles));
			OnPropertyChanged(nameof(ActiveBible));
		}

		/// <summary>
		/// A different template goes through the setter, which rebuilds; the same template rebuilds
		/// only when the media-action setting changed. The field is updated after that call, but
		/// the rebuild runs on a later timer tick and so reads the new value.
		/// </summary>
		private async Task SelectTemplateCommandExecutedAsync(TemplateSlide? template)
		{
			var mediaActionEnabled = (await _themeService.GetThemePickerSettingsByGroupAsync(ThemePickerGroup.Bible))?.MediaActionEnabled ?? false;
			var mediaActionChanged = mediaActionEnabled != _applyTemplateMediaAction;

			if (_selectedTemplate != template)
			{
				SelectedTemplate = template;
			}
			else if (mediaActionChanged)
			{
				UpdateContent();
			}

			_applyTemplateMediaAction = mediaActionEnabled;
		}

		/// <summary>
		/// Matches each translation's verse and reference elements to elements of the current
		/// template slide through BibleTemplateHelper.FindElement, with event handling muted so the
		/// rewrites do not each trigger a rebuild.
		/// </summary>
		private void RemapTranslations()
		{
			if (SelectedTemplate == null)
			{
				// Cannot remap if there is no template.
				return;
			}

			_ignoreTranslationChanges = true;

			var availableElements = Translations.GetAvailableElements(SelectedTemplate.Slide);
			foreach (var translation in Translations.All)
			{
				translation.VerseElement = BibleTemplateHelper.FindElement(availableElements, translation.VerseElement, false, true, false);
				translation.ReferenceElement = BibleTemplateHelper.FindElement(availableElements, translation.ReferenceElement, false, false, true);
			}

			_ignoreTranslationChanges = false;
		}

		#endregion

		#region Command Methods

		/// <summary>
		/// Selects the whole book: the first chapter from verse 1 to the last verse of the last
		/// chapter. For example, a book with chapters 1 to 3 whose chapter 3 ends at verse 20 gives
		/// 1:1 to 3:20.
		/// </summary>
		private void OnSelectBookCommand(BibleBase bible, Book book)
		{
			bible.ThrowWhenNull();
			book.ThrowWhenNull();
			var lastChapter = book.GetChapter(book.LastChapterNumber);
			lastChapter.ThrowWhenNull();

			UpdateReferenceText(bible, book, book.FirstChapterNumber, book.LastChapterNumber, 1, lastChapter.LastVerseNumber);
			BibleLookupEvent.Publish(BibleLookupLocation.MenuBook);
		}

		/// <summary>
		/// Selects one whole chapter, from its first to its last verse number.
		/// </summary>
		private void OnSelectChapterCommand(BibleBase? bible, Book book, Chapter chapter)
		{
			bible.ThrowWhenNull();
			chapter.ThrowWhenNull();

			UpdateReferenceText(bible, book, chapter.Number, chapter.Number, chapter.FirstVerseNumber, chapter.LastVerseNumber);
		}

		/// <summary>
		/// Uses the verse's start and end numbers, so an entry that covers several verses selects
		/// all of them within its chapter.
		/// </summary>
		private void OnSelectVerseCommand(BibleBase bible, Book book, Chapter chapter, Verse verse)
		{
			bible.ThrowWhenNull();
			chapter.ThrowWhenNull();
			verse.ThrowWhenNull();

			UpdateReferenceText(bible, book, chapter.Number, chapter.Number, verse.StartNumber, verse.EndNumber);
		}

		/// <summary>
		/// Both ends share the book, so a range never crosses books. The formatted reference text
		/// is written before the rebuild is scheduled.
		/// </summary>
		private void UpdateReferenceText(BibleBase bible, Book book, int startChapter, int endChapter, int startVerse, int endVerse)
		{
			book.ThrowWhenNull();

			_startReference = new BibleReference(book.Index, book.Key, book.Name, startChapter, startVerse);
			_endReference = new BibleReference(book.Index, book.Key, book.Name, endChapter, endVerse);

			UpdateReferenceText(bible);

			UpdateContent();
		}

		/// <summary>
		/// Raises the parse flag, so the rebuild parses the formatted text again and validates it
		/// against the Bible.
		/// </summary>
		private void UpdateReferenceText(BibleBase bible)
		{
			_referenceNeedsUpdate = true;
			ReferenceText = BibleHelper.GetReferenceText(bible, _startReference, _endReference);
		}

		private void OnSelectSearchChapterCommand(SearchResult result)
		{
			OnSelectChapterCommand(LoadedBibles.GetLoadedBible(SearchTargetBible?.Abbreviation), result.Verse.Key.Book, result.Verse.Key.Chapter);
			BibleLookupEvent.Publish(BibleLookupLocation.TextSearchChapter);
		}

		private void OnSelectSearchVerseCommand(SearchResult result)
		{
			OnSelectVerseCommand(LoadedBibles.GetLoadedBible(SearchTargetBible?.Abbreviation), result.Verse.Key.Book, result.Verse.Key.Chapter, result.Verse.Key.Verse);
			BibleLookupEvent.Publish(BibleLookupLocation.TextSearchVerse);
		}

		/// <summary>
		/// Adds the first loaded Bible, by name order, that is not used by any translation and is
		/// not the active Bible. Secondary translations require break-on-verse: it is switched on
		/// silently, after the dialog is confirmed, or automatically when the user chose not to be
		/// asked again. Otherwise nothing is added.
		/// </summary>
		private void OnAddBibleTranslationCommand()
		{
			BibleBase? bible = LoadedBibles
				.OrderBy(b => b.Name)
				.FirstOrDefault(b => !Translations.Any(t => LoadedBibles.GetLoadedBible(t.Abbreviation) == b) && b != ActiveBible);

			if (bible == null)
			{
				// There is no more bible to add.
				MessageDialogService.ShowDialog(LocalizedStrings.Get("BIBLE_ADD_TRANSLATION_ALL_BIBLES_USED_ALERT_message"), LocalizedStrings.Get("BIBLE_ADD_TRANSLATION_ALL_BIBLES_USED_ALERT_info"), DefaultButtons.OK, DefaultButtons.OK);
				return;
			}

			if (BreakOnNewVerse)
			{
				// The translation setting matches the primary so no need to ask the user for a change, just add after checking break on verse.
				Translations.AddBibleTranslation(bible);
			}
			else if (!BibleSettings.Settings.DoNotShowAgainBreakOnVerse && MessageDialogService.ShowDialog(LocalizedStrings.Get("BIBLE_SETTINGS_FORCE_BREAK_ON_NEW_VERSE_ALERT_message"), LocalizedStrings.Get("BIBLE_SETTINGS_FORCE_BREAK_ON_NEW_VERSE_ALERT_info"), DefaultButtons.OK, DefaultButtons.OK) == DefaultButtons.OK)
			{
				// Change break on verse to true and add the translation.
				BreakOnNewVerse = true;
				Translations.AddBibleTranslation(bible);
			}
			else if (BibleSettings.Settings.DoNotShowAgainBreakOnVerse)
			{
				// Change break on verse regardless of the response since the user has opted to not be asked again.
				BreakOnNewVerse = true;
				Translations.AddBibleTranslation(bible);
			}
		}

		/// <summary>
		/// Removing the current search target first moves the target back to the primary
		/// translation.
		/// </summary>
		private void OnRemoveBibleTranslationCommand(BibleTranslation bibleTranslation)
		{
			if (bibleTranslation == SearchTargetBible)
			{
				// set the search target back to primary if it is being removed
				SearchTargetBible = Translations.PrimaryTranslation;
			}

			Translations.RemoveBibleTranslation(bibleTranslation);
		}

		/// <summary>
		/// Restores the saved reference text; because the parse flag starts raised, the scheduled
		/// rebuild parses it.
		/// </summary>
		private void LoadSelectedBible()
		{
			ReferenceText = BibleSettings.Settings.ReferenceText;
			UpdateContent();
		}

		/// <summary>
		/// Saves a clone, not the working presentation itself, with its transition cleared and a
		/// name built from the reference and translations.
		/// </summary>
		private PresentationBase PrepareNewBiblePresentation()
		{
			var bible = WorkingPresentation.Clone();
			bible.SelectedTransition = null;
			SetNewBiblePresentationName(bible);
			return bible;
		}

		/// <summary>
		/// Example: reference "A 3:16", primary display abbreviation "P" and one other translation
		/// "S" that has a template element give "A 3_16 (P, S)" before sanitizing. Translations
		/// without any element are left out of the name.
		/// </summary>
		private void SetNewBiblePresentationName(PresentationBase bible)
		{
			// The primary translation is excluded from the compute.
			var translations = SearchableBibles
				.Except(Translations.PrimaryTranslation)
				.Where(b => b?.VerseElement != null || b?.ReferenceElement != null).ToArray();

			// without the : this name is colliding and causing grief
			var name = ReferenceText.Replace(@":", "_");
			if (translations.Any())
			{
				// GetAbbreviation returns an empty string for a translation whose Bible is not
				// loaded.
				name += $@" ({GetAbbreviation(Translations.PrimaryTranslation)}, {string.Join(@", ", translations.Select(GetAbbreviation))})";
			}
			else
			{
				name += $@" ({GetAbbreviation(Translations.PrimaryTranslation)})";
			}

			// Required to remove the invalid character(s) in the file name.
			name = FileHelper.SanitizeFilename(name, "_");

			bible.Name = name;
		}

		private async Task OnSaveDocumentCommandAsync()
		{
			SelectedImportLibrary.ThrowWhenNull();
			// Throws when no library is selected; the can-execute check normally prevents that.
			await SelectedImportLibrary.AddAsync(PrepareNewBiblePresentation(), userInitiated: true);

			BibleSaveSlidesEvent.Publish(BibleSlideDestination.SaveToLibrary);
		}

		/// <summary>
		/// Appends a new group, labelled with the reference text, holding clones of every cue from
		/// all working groups.
		/// </summary>
		private void OnCopyToCurrentDocumentCommand()
		{
			ActivePresentation.ThrowWhenNull();
			ActivePresentation.ArrangementGroups
				.AddArrangementGroup(new GroupLabel(ReferenceText))
				.Cues
				.AddCues(WorkingPresentation.ArrangementGroups.SelectMany(g => g.Cues).CloneItems());

			BibleSaveSlidesEvent.Publish(BibleSlideDestination.CopyToPresentation);
		}

		/// <summary>
		/// Works out where the new presentation goes relative to the active playlist item; an index
		/// of -1 means the end of the playlist.
		/// </summary>
		private async Task OnSaveToSelectedPlaylistCommandAsync(Playlist<ProPresenterCue> playlist)
		{
			if (playlist is not GeneralPlaylist generalPlaylist)
			{
				return;
			}

			// Allow adding items to the end of the selected playlist.
			var index = -1;
			if (_manager?.ActivePlaylistItem != null)
			{
				// An active item that is not in this playlist gives -1 here.
				index = generalPlaylist.FindIndex(x => x == _manager.ActivePlaylistItem);

				if (_manager.ActivePlaylistItem is HeaderCue)
				{
					// When the active item is a header, add after the last cue of the group.
					var nextIndex = generalPlaylist.FindIndex((i) => i is HeaderCue, index + 1);
					// Example: a header at index 2 and the next header at 5 inserts at 5; with no
					// later header it inserts at the end.
					index = nextIndex == -1 ? generalPlaylist.Count : nextIndex;
				}
				else if (index == -1)
				{
					// Nothing is selected in the PLC
					index = generalPlaylist.Count;
				}
				else
				{
					// Start the next slide, incase the group has been overwritten.
					index++;
				}
			}

			SelectedImportLibrary.ThrowWhenNull();
			var pres = await SelectedImportLibrary.AddAsync(PrepareNewBiblePresentation(), userInitiated: true);
			// The saved presentation is inserted, then made the active playlist item.
			generalPlaylist.AddPresentationItem(pres!, index);
			if (_manager != null)
			{
				_manager.ActivePlaylistItem = pres;
			}

			BibleSaveSlidesEvent.Publish(BibleSlideDestination.SaveToPlaylist);
		}
		/// <summary>
		/// Extends only the end of the range by one verse, so the passage grows: 3:16 to 3:16
		/// becomes 3:16 to 3:17. A step past the end of the Bible is ignored.
		/// </summary>
		private void OnGoToNextVerseCommand()
		{
			ActiveBible.ThrowWhenNull();
			var reference = BibleHelper.NavigateBibleVerse(ActiveBible, _endReference, true);
			if (!reference.IsValid)
			{
				// the navigation wasn't valid
				return;
			}

			_endReference = reference;
			_nextOrPreviousVerse = true;
			UpdateReferenceText(ActiveBible);
			UpdateContent();
			BibleGenerateNextEvent.Publish(BibleLocation.Presentation);
		}

		/// <summary>
		/// Extends the start backward by one verse while the end stays fixed.
		/// </summary>
		private void OnGoToPreviousVerseCommand()
		{
			ActiveBible.ThrowWhenNull();
			var reference = BibleHelper.NavigateBibleVerse(ActiveBible, _startReference, false);
			if (!reference.IsValid)
			{
				// the navigation wasn't valid
				return;
			}

			_startReference = reference;
			_nextOrPreviousVerse = true;
			UpdateReferenceText(ActiveBible);
			UpdateContent();
			BibleGeneratePreviousEvent.Publish(BibleLocation.Presentation);
		}

		/// <summary>
		/// Purchased Bibles are activated through registration operations rather than installed
		/// directly.
		/// </summary>
		private void OnInstallPurchasedBible(AvailablePurchasedBible bible)
		{
			_registrationOperationFactory.ActivateBible(bible.ID);
		}

		/// <summary>
		/// Installable only while the Bible is available as active and not already installing.
		/// </summary>
		private bool CanInstallPurchasedBible(AvailablePurchasedBible bible)
		{
			return _bibleProvider.AvailableBibles.IsBibleAvailable(bible.TrackingAbbreviation, requireActive: true) && !_bibleProvider.InstalledBibles.IsInstalling(bible);
		}

		private void OnUninstallPurchasedBible(AvailablePurchasedBible bible)
		{
			_registrationOperationFactory.DeactivateBible(bible.ID);
		}

		private bool CanUninstallPurchasedBible(AvailablePurchasedBible bible)
		{
			return bible.IsActive && !_bibleProvider.InstalledBibles.IsInstalling(bible);
		}

		private void NotifyPurchasedBibleCommandCanExecuteChanged()
		{
			_installPurchasedBibleCommand.NotifyCanExecuteChanged();
			_uninstallPurchasedBibleCommand.NotifyCanExecuteChanged();
		}

		/// <summary>
		/// The completion callback refreshes the free commands and publishes new install counts.
		/// The immediate refresh after starting disables the install button while the install runs.
		/// </summary>
		private void OnInstallFreeBible(AvailableFreeBible bible)
		{
			_bibleProvider.InstalledBibles.InstallBible(bible, _ =>
			{
				NotifyFreeBibleCommandCanExecuteChanged();
				BibleCountInstallEvent.Publish(
					AvailableFreeBibles.SelectMany(g => g).Count(g => g.IsInstalled),
					AvailablePurchasedBibles.SelectMany(g => g).Count(g => g.IsInstalled));
			});

			NotifyFreeBibleCommandCanExecuteChanged();
		}

		/// <summary>
		/// Checks both the Bible's own flag and the installed set, so a Bible is never installed
		/// twice.
		/// </summary>
		private bool CanInstallFreeBible(AvailableFreeBible bible)
		{
			return !bible.IsInstalled && !_bibleProvider.InstalledBibles.IsInstalling(bible) && !_bibleProvider.InstalledBibles.IsInstalled(bible);
		}

		private void OnUninstallFreeBible(AvailableFreeBible bible)
		{
			_bibleProvider.InstalledBibles.UninstallBible(bible);
			NotifyFreeBibleCommandCanExecuteChanged();
			BibleCountRemoveEvent.Publish(
				AvailableFreeBibles.SelectMany(g => g).Count(g => g.IsInstalled),
				AvailablePurchasedBibles.SelectMany(g => g).Count(g => g.IsInstalled));
		}

		private void NotifyFreeBibleCommandCanExecuteChanged()
		{
			_installFreeBibleCommand.NotifyCanExecuteChanged();
			_uninstallFreeBibleCommand.NotifyCanExecuteChanged();
		}

		/// <summary>
		/// Copies the source slides of the selected cues to the clipboard.
		/// </summary>
		private void OnCopyCommand()
		{
			ClipboardManagerHelper.CopyFromCollection<SlidesCopyData>(PresentationHelper.GetSlidesData(SelectedItems.Select(s => s.Source), _copyIdentifier));
		}

		/// <summary>
		/// Clears earlier results and makes sure the engine matches the target. The dispatcher is
		/// captured on the calling thread so results computed on the thread pool are added back on
		/// it. With no engine the result list stays empty.
		/// </summary>
		private async Task OnSearchKeywordCommand(string? queryText)
		{
			SearchTargetBible.ThrowWhenNull();
			queryText.ThrowWhenNull();

			SearchInProgress = true;
			SearchResults.Clear();

			SetOrVerifySearchEngine(SearchTargetBible!);

			var dispatcher = Dispatcher.CurrentDispatcher;
			await Task.Run(() =>
			{
				var results = _searchEngine?.Search(queryText);
				dispatcher.Invoke(() => SearchResults.AddRange(results ?? Enumerable.Empty<SearchResult>(), true));
			});

			SearchInProgress = false;
		}

		private void OnSetTargetSearchBibleCommand(BibleTranslation? bible)
		{
			SearchTargetBible = bible;
		}

		/// <summary>
		/// Clicking a slide turns ScrollToSlide off.
		/// </summary>
		private void OnTriggerSlideCommand(ArrangedCue slide)
		{
			_service.TriggerSlide(slide, new SlideTriggerOptions(biblePresentation: WorkingPresentation));

			ScrollToSlide = false;
			BibleTriggerEvent.Publish(BibleLocation.Presentation);
		}

		/// <summary>
		/// Steps from the active slide and wraps to the first cue at either end. For example, with
		/// five cues, next from index 2 is 3; next from 4 or previous from 0 lands outside the list
		/// and gives cue 0. With no active slide, next gives 0 and previous also falls back to 0.
		/// </summary>
		private void OnTriggerProximalSlideCommand(bool isNext)
		{
			ScrollToSlide = true;
			var arrangedCues = WorkingPresentation.DefaultArrangement.ArrangedCues;
			var slide = arrangedCues.ElementAtOrDefault((ActiveSlide == null ? -1 : arrangedCues.IndexOf(ActiveSlide)) + (isNext ? 1 : -1)) ?? arrangedCues[0];
			_service.TriggerSlide(slide, new SlideTriggerOptions(biblePresentation: WorkingPresentation));
			BibleTriggerEvent.Publish(BibleLocation.Presentation);
		}

		/// <summary>
		/// Typed text always forces a new parse.
		/// </summary>
		private void OnUpdateReferenceTextCommand(string text)
		{
			ReferenceText = text;
			_referenceNeedsUpdate = true;
			UpdateContent();
			BibleLookupEvent.Publish(BibleLookupLocation.TextReference);
		}

		#endregion

		#region Publice Methods

		private void UpdateContent()
		{
			// Always raises the flag, so a request made while slides are being built is queued
			// until the job ends; the 0.5 s timer then coalesces bursts of
			// changes (template, settings, translation edits) into one rebuild per tick.
			_contentNeedsUpdate = true;
			_timer.Start();
		}

		/// <summary>
		/// Resets cancellation and progress before each build.
		/// </summary>
		private void ShowProgress()
		{
			IsSlidesCancelled = false;
			IsGeneratingSlides = true;
			SlidesProgress = 0;
		}

		/// <summary>
		/// Returns without work when no Bible is active. A raised parse flag means the text is
		/// parsed first; unparsable text clears the slides, and a range still invalid after
		/// validation leaves the flag raised so the next request tries again. Only a valid range
		/// reaches the background job.
		/// </summary>
		private void UpdatePresentationContent(BibleBase? bible, bool skipUndos)
		{
			if (bible == null)
			{
				return;
			}

			if (_referenceNeedsUpdate)
			{
				// Validation can adjust a parsed reference to fit the Bible's book, chapter and
				// verse bounds before the validity check.
				if (BibleHelper.ParseReferenceText(bible, ReferenceText, out _startReference, out _endReference))
				{
					// adjust for greater accuracy
					_startReference = BibleHelper.ValidateBibleReference(bible, _startReference);
					_endReference = BibleHelper.ValidateBibleReference(bible, _endReference);

					if (!_startReference.IsValid || !_endReference.IsValid)
					{
						// do not update until the references are valid
						return;
					}

					_referenceNeedsUpdate = false;

					// Rewrites the box in the formatted form of the parsed range; the setter saves
					// it.
					ReferenceText = BibleHelper.GetReferenceText(bible, _startReference, _endReference);
				}
				else
				{
					// A null using resource is allowed, so undo recording is suppressed only when
					// skipUndos is true.
					using (skipUndos ? WorkingPresentation.UndoStack.StartIgnoreContext() : null)
					{
						// Failed to parse so clear the content.
						ClearBibleReferences();
					}

					return;
				}
			}

			if (!_startReference.IsValid || !_endReference.IsValid)
			{
				return;
			}

			// Raised before the job is queued, so a timer tick in between cannot start a second
			// build.
			_updateInProgress = true;
			// Options are read on the UI thread now, so the job works from one consistent set.
			var displayOptions = new BibleSlideDisplayOptions(ReferenceType, BreakOnNewVerse, DisplayTranslation, PreserveFontColor, ShowVerseNumbers, BibleSettings.Settings.GroupMixedRangeVerses);
			var dispatcher = Dispatcher.CurrentDispatcher;
			ShowProgress();
			SharedWorkerPool.Queue.AddJob(() =>
			{
				using (skipUndos ? WorkingPresentation.UndoStack.StartIgnoreContext() : null)
				{
					try
					{
						// The job reads the range fields and reference text when it runs, and
						// polls cancellation through the callback.
						WorkingBible.UpdateSlides(dispatcher, _startReference, _endReference, ReferenceText, LoadedBibles, displayOptions, _applyTemplateMediaAction,
							(completed, progress) =>
							{
								// Progress calls are posted to the UI dispatcher, because the
								// bound properties are changed there.
								dispatcher.InvokeAsync(() =>
								{
									if (completed)
									{
										// Pulses ScrollToTop true and then false, so the view sees
										// a change on every completed build.
										ScrollToTop = !_nextOrPreviousVerse; // true to scroll to top and false to keep the scroll bar position
										_nextOrPreviousVerse = false;
										ScrollToTop = false; // make sure the value gets set so it can be applied to different bible generated slides
										SlidesProgress = 1;
										IsGeneratingSlides = false;
										// Reports the translation count plus one when a primary
										// exists, the number of generated slides, where verse and
										// reference text were placed, and the display options.
										BibleGenerateSlidesEvent.Publish(
											Translations.Count + (Translations.PrimaryTranslation != null ? 1 : 0),
											WorkingPresentation.DefaultArrangement.ArrangedCues.Count,
											Translations.PrimaryTranslation?.VerseElement != null ? BibleTextBoxLocation.Primary : BibleTextBoxLocation.Secondary,
											Translations.PrimaryTranslation?.IncludeReferenceWithVerse ?? false ? BibleTextBoxLocation.WithVerse : Translations.PrimaryTranslation?.ReferenceElement != null ? BibleTextBoxLocation.Primary : BibleTextBoxLocation.Secondary,
											ShowVerseNumbers,
											BreakOnNewVerse,
											DisplayTranslation,
											PreserveFontColor,
											ReferenceType);
									}
									else
									{
										SlidesProgress = progress;
									}
								});
							},
							() => IsSlidesCancelled, Translations);
					}
					catch (Exception e)
					{
						// A failed build is logged and not rethrown; the finally block still
						// clears the in-progress flag so later requests can run.
						Log.Error(@"Failed to update bible slides {0}", e);
					}
					finally
					{
						_updateInProgress = false;
					}
				}
			}, priority: JobPriority.UserInitiated);
		}

		/// <summary>
		/// Saves the tracking abbreviation of the loaded Bible, or null when it is not loaded, and
		/// rebuilds the engine for the new abbreviation.
		/// </summary>
		private void SearchTargetBible_PropertyChanged(object? sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(BibleTranslation.Abbreviation) && sender is BibleTranslation bibleTranslation)
			{
				BibleSettings.Settings.SearchTargetBible = LoadedBibles.GetLoadedBible(SearchTargetBible?.Abbreviation)?.TrackingAbbreviation;
				SetOrVerifySearchEngine(bibleTranslation);
			}
		}

		/// <summary>
		/// Reuses the engine when its abbreviation already matches; otherwise builds one for the
		/// loaded Bible, or sets null.
		/// </summary>
		private void SetOrVerifySearchEngine(BibleTranslation bibleTranslation)
		{
			if (_searchEngine == null || _searchEngine.Abbreviation != bibleTranslation.Abbreviation)
			{
				var bible = LoadedBibles.GetLoadedBible(bibleTranslation.Abbreviation);
				_searchEngine = bible != null ? new BibleSearchEngine(bible) : null;
			}
		}

		private void OnShowRegistrationCommand()
		{
			ShowRegistration?.Invoke();
		}

		/// <summary>
		/// A ProPresenter registration in the CodeState state opens the legacy purchase dialog; any
		/// other state opens the purchase page address supplied by the web resource service.
		/// </summary>
		private void OnGetBiblesCommand()
		{
			if (_registrationStateProvider.Registration.ProPresenter is ProPresenter.DO.Registration.State.ProPresenter.CodeState)
			{
				_legacyPurchaseBiblesDialogService.ShowPurchaseDialog();
			}
			else
			{
				_hyperlinkService.Open(new Uri(_registrationWebResourceService.GetPurchaseBibles()));
			}
		}

		/// <summary>
		/// Empties the text, invalidates both ends of the range and removes every generated slide.
		/// </summary>
		private void ClearBibleReferences()
		{
			ReferenceText = string.Empty;
			_startReference = BibleReference.Invalid;
			_endReference = BibleReference.Invalid;
			WorkingBible.ClearSlides();
		}

		private void Template_VisualInvalidated(TemplateSlide template)
		{
			UpdateContent();
		}

		private void OnSetGlobalBibleForegroundTransitionCommand()
		{
			// Publishes the panel's transition to the manager; SelectedTransition's setter calls
			// this on every change.
			_manager.BibleTransition = SelectedTransition;
		}

		/// <summary>
		/// Starts the refresh without awaiting it, through the ExecuteAsync extension.
		/// </summary>
		private void OnRefreshBiblesCommand() => OnRefreshBiblesAsync().ExecuteAsync();

		private async Task OnRefreshBiblesAsync()
		{
			// The flag is raised around the awaited refresh, so the view can show progress.
			IsRefreshingBibles = true;
			await _registrationOperationFactory.RefreshBibles();
			IsRefreshingBibles = false;
		}

		/// <summary>
		/// The presentation takes the size of the first audience screen arrangement; with none, its
		/// size stays unchanged.
		/// </summary>
		private void OnAudienceScreenArrangementChanged()
		{
			var arrangement = _outputService.OutputConfiguration.AudienceArrangementScreens.FirstOrDefault();
			if (arrangement != null)
			{
				WorkingPresentation.ChangeSize(arrangement.TotalSize);
			}
		}

		/// <summary>
		/// Maps a tracking abbreviation to the loaded Bible's display abbreviation, or an empty
		/// string when no loaded Bible matches.
		/// </summary>
		private string GetAbbreviation(BibleTranslation? translation)
		{
			return LoadedBibles.FirstOrDefault(b => b.TrackingAbbreviation == translation?.Abbreviation)?.DisplayAbbreviation ?? string.Empty;
		}

		#endregion
	}
}
