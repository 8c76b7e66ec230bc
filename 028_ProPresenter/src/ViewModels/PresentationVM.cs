/*
 * Serves the slide grid of the live presentation. It mirrors the core manager's active playlist
 * item, active slide and playlist as bindable properties, and turns user gestures into triggers,
 * slide edits, drops and placeholder links. Changing the active playlist item swaps
 * ActivePresentation, which clears the slide selection and reloads the transition from the new
 * presentation. Slide edits act on a snapshot of SelectedSlides within the active arrangement.
 * Linking a placeholder runs an import, and the first request to complete reaches
 * LinkImportedFile: media is linked at once, and a presentation once the library resolves it.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using Microsoft.Win32;
using Pro.DO.Storage;
using System.Windows;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.DO.Label;
using Pro.DO.Transitions;
using Pro.UI.Components;
using ProPresenter.Controller;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Media;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Timer;
using ProPresenter.UI;
using ProPresenter.UI.Thumbnails;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.ViewModels.ActionsMenu;
using IAction = Pro.DO.Triggering.IAction;
using UIPresentationView = ProPresenter.UI.PresentationView;
using UIMediaLibrary = ProPresenter.UI.MediaLibrary;
using UIActionPalette = ProPresenter.UI.ActionPalette;

namespace ProPresenter.ViewModels;

/// <summary>
/// The presentation view: the slides of the active playlist item's presentation, their selection,
/// and triggering them. The live state (active slide, active playlist item, the playlist's items)
/// is read from the core manager and follows its change notices; slides, labels and groups are
/// changed through the presentation itself.
/// </summary>
public class PresentationVM : NotifyPropertyChangedBase, IPresentationVM, IAddActionInteractor
{
    private readonly ICoreManager _manager;
    private readonly ITriggering _service;
    private readonly IProPresenterResourceService _resources;
    private readonly IMediaFactory _mediaFactory;
    private readonly IImportProcessFactory _importProcessFactory;
    private readonly Pro.Common.FileSystem.IFileFilterProvider _fileFilterProvider;
    private readonly PresentationDropOperation _dropOperation;
    private IPresentation? _activePresentation;
    private TransitionParameters? _selectedTransition;
    private int _presentationRowCapacity = 4;
    private int _reflowRowCapacity = 1;
    private double _reflowTextZoomLevel = 1.0;
    private bool _hideBackgroundImage;
    private IPanelViewSettings? _presentationViewSettings;
    private ArrangedCue? _selectedSlide;
    private FrameworkElement? _playlistCueMenuAnchor;
    private bool _isContiguousViewFocused;
    private bool _forceFlipView;
    private bool _scrollToCue;
    private bool _scrollToSlide;
    /// <summary>
    /// Holds the handle most recently handed to an action dialog; OnActionDialogClosed clears it.
    /// </summary>
    private IDisposable? _actionDialog;

    public PresentationVM(ICoreManager manager, ITriggeringFactory triggeringFactory, IProPresenterResourceService resources, IMediaLibraryVM mediaLibraryVM,
        IActionsMenuVMFactory actionsMenuVMFactory, IApp app, IImportProcessFactory importProcessFactory, IMediaFactory mediaFactory,
        ITransitionDescriptionCollection transitionDescriptions, Pro.Common.MessageService.IMessageService messageService,
        Pro.Common.FileSystem.IFileFilterProvider fileFilterProvider, ProPresenter.DO.DependencyInjection.IProPresenterDOFactoryProvider factoryProvider,
        Pro.Common.FeatureFlag.IFlagService flagService, ProPresenter.DO.Media.HlsStream.IHlsStreamWindowProvider hlsStreamWindowProvider,
        Func<QuickSearch.ISongSelectSearchService> songSelectSearch, Func<QuickSearch.IMultiTracksSearchService> multiTracksSearch,
        ProPresenter.DO.InputActionMap.IInputActions inputActions, IQuickEditVM quickEditVM, IArrangementVM arrangementVM, ProPresenter.DO.ProContent.IProContentDownloader proContentDownloader,
        ProPresenter.UI.ViewModels.Library.ILibraryVM libraryVM)
    {
        _manager = manager;
        _resources = resources;
        _mediaFactory = mediaFactory;
        _importProcessFactory = importProcessFactory;
        _fileFilterProvider = fileFilterProvider;
        // Every trigger from this view goes through this one service, created with the User
        // trigger source.
        _service = triggeringFactory.Create(TriggerSource.User);
        _dropOperation = new PresentationDropOperation(factoryProvider, transitionDescriptions, app, importProcessFactory, mediaFactory, fileFilterProvider, flagService, hlsStreamWindowProvider, resources.GroupLabels);
        MediaLibraryVM = mediaLibraryVM;

        // A finalized transition becomes SelectedTransition, whose setter writes it into the
        // active presentation.
        TransitionHandler = new TransitionHandler(resources.Transitions, null);
        TransitionHandler.TransitionFinalized += t => SelectedTransition = t;

        // The slide menu receives this same SelectedSlides instance, so its commands act on the
        // selection made in this view.
        var customSlideMenuVM = new CustomSlideMenuVM(SelectedSlides, messageService, app, importProcessFactory, actionsMenuVMFactory, mediaFactory, transitionDescriptions, resources.Transitions)
        {
            QuickEditVM = quickEditVM
        };
        ArrangementVM = arrangementVM;
        CustomSlideMenuVM = customSlideMenuVM;
        // Each request stores a new handle and passes it to the view; disposing that handle calls
        // OnActionDialogClosed.
        CustomSlideMenuVM.ShowActionDialog += (target, action, repository, repositories) => ShowActionDialog?.Invoke(target!, action!, repository!, repositories, _actionDialog = new ActionDialogHandle(this));
        TimelineActionsMenuVM = actionsMenuVMFactory.Create(customSlideMenuVM);
        PlaylistCueActionsMenuVM = actionsMenuVMFactory.Create(this);
        // Dialogs from the playlist cue menu are anchored on whatever PlaylistCueMenuAnchor holds
        // when the menu asks.
        PlaylistCueActionsMenuVM.ShowActionDialog += (action, repository, repositories) => ShowActionDialog?.Invoke(PlaylistCueMenuAnchor!, action, repository, repositories, _actionDialog = new ActionDialogHandle(this));

        // SelectedSlide is derived from SelectedSlides, so every change to the collection
        // re-raises it, whichever side made the change.
        SelectedSlides.CollectionChanged += (_, _) => OnPropertyChanged(nameof(SelectedSlide));

        _manager.PropertyChanged += OnCoreManagerPropertyChanged;
        _manager.SlideTriggered += OnSlideTriggered;
        _manager.SlideCleared += OnSlideCleared;
        _manager.ActivePlaylistItemChanged += (_, item) => OnActivePlaylistItemChanged(item);
        _manager.ActivePlaylistChanged += (_, _) => OnPropertyChanged(nameof(Items));
        // The events report only later changes, so this call syncs ActivePresentation and
        // ArrangementVM with the item that is already active.
        OnActivePlaylistItemChanged(_manager.ActivePlaylistItem);

        // Copy, cut, duplicate and delete are enabled only when slides are selected and a
        // presentation is active.
        CopyCommand = new RelayCommand(() => ClipboardManagerHelper.CopyFromCollection(SelectedSlidesData()), HasSelection);
        // The selection is cleared so that no cut slide stays selected.
        CutCommand = new RelayCommand(() => { ClipboardManagerHelper.CutFromCollection<IPresentation, SlidesCopyData>(ActivePresentation!, SelectedSlidesData()); SelectedSlides.Clear(); }, HasSelection);
        // Pasted slides go after the last selected slide, or at the end of the arrangement; see
        // InsertIndex.
        PasteCommand = new RelayCommand(() => ClipboardManagerHelper.PasteIntoCollection<IPresentation, SlidesCopyData>(ActivePresentation!, InsertIndex()), () => ActivePresentation != null && ClipboardManagerHelper.CanPasteIntoCollection<SlidesCopyData>());
        DuplicateCommand = new RelayCommand(DuplicateSelectedSlides, HasSelection);
        DeleteCommand = new RelayCommand(DeleteSelectedSlides, HasSelection);
        DeriveAndAddSlideCommand = new RelayCommand(DuplicateSelectedSlides, HasSelection);
        AddTemplateSlideCommand = CustomSlideMenuVM.SelectTemplateCommand;
        SelectTemplateCommand = CustomSlideMenuVM.SelectTemplateCommand;
        ApplyTemplateToSelectedSlides = CustomSlideMenuVM.SelectTemplateCommand;
        TriggerSlideCommand = new RelayCommand<ArrangedCue>(TriggerSlide, s => s != null);
        // Next and previous have no can-execute check; the service is called whatever the current
        // state.
        TriggerNextSlideCommand = new RelayCommand(_service.TriggerNextSlide);
        TriggerPreviousSlideCommand = new RelayCommand(_service.TriggerPreviousSlide);
        TriggerNumberCommand = new RelayCommand<int>(TriggerNumber);
        TriggerHotkeyCommand = new RelayCommand<Key>(TriggerHotkey);
        // These write ActivePlaylistItem to the core manager; this view model updates only when
        // the manager raises ActivePlaylistItemChanged.
        GoToPreviousPresentationCommand = new RelayCommand(() => ActivePlaylistItem = _manager.PreviousPresentation, () => _manager.PreviousPresentation != null);
        GoToNextPresentationCommand = new RelayCommand(() => ActivePlaylistItem = _manager.NextPresentation, () => _manager.NextPresentation != null);
        // Both commands pass copy false, but a copying drag still copies because MoveSlides ORs in
        // the parameters' own Copy flag.
        DroppedIntoCommand = new RelayCommand<IDragDropCommandParameters<ArrangedCue, IPresentation>>(p => MoveSlides(p, copy: false), p => p != null);
        MoveToCommand = new RelayCommand<IDragDropCommandParameters<ArrangedCue, IPresentation>>(p => MoveSlides(p, copy: false), p => p != null);
        GotFocusCommand = new RelayCommand(() => IsContiguousViewFocused = true);
        ItemActivatedCommand = new RelayCommand<ProPresenterCue>(c => ActivePlaylistItem = c, c => c != null);
        TriggerHeaderItemCommand = new RelayCommand<HeaderAction>(h => _service.TriggerHeader(h!), h => h != null);
        // The can-execute check admits only a linked PlaceholderCue, which makes the cast in the
        // action hold.
        UnlinkItemCommand = new RelayCommand<ProPresenterCue>(c => ((PlaceholderCue)c!).PlaceholderAction?.Unlink(), c => c is PlaceholderCue { IsLinked: true });
        // The quick search opens to link its result to the cue.
        OpenSearchCommand = new RelayCommand<ProPresenterCue>(c => inputActions.CommonInputActions.Find.BindCommand?.Execute(new ProPresenter.UI.ViewModels.QuickSearch.SearchContext(c)), c => c != null);
        // Dropping onto a playlist cue is not carried out here: the command exists for the bindings and stays disabled.
        DropOnPlaylistCueCommand = new RelayCommand<UIPresentationView.PlaylistCueDrop>(_ => { }, _ => false);
        // Enabled only when the drop names a target slide; AddMediaActions falls back to the
        // active presentation when the cue has none.
        AddMediaActionCommand = new RelayCommand<(IDocumentCue cue, UIMediaLibrary.AddMediaCueParameters handledFile)>(AddMediaActions, p => p.handledFile?.TargetItem != null);
        // One drop call runs per media type, each with the same target and placement flags.
        AddDroppedMediaActionCommand = new RelayCommand<(IDocumentCue cue, UIActionPalette.MediaActionCommandParameters p)>(d =>
        {
            foreach (var mediaType in d.p.MediaTypes)
                _dropOperation.Execute(mediaType, d.cue, d.p.TargetItem!, d.p.DroppedBefore, d.p.DroppedOutside);
        }, d => d.cue != null && d.p != null);
        // A remote file takes precedence; the local files are dropped only when there is no remote
        // file.
        DropMediaFilesCommand = new RelayCommand<(IDocumentCue cue, DropMediaFilesCommandParameters p)>(d =>
        {
            if (d.p.RemoteFile != null)
                _dropOperation.Execute(d.p.RemoteFile, d.cue, d.p.TargetItem!, d.p.DroppedBefore, d.p.DroppedOutside);
            else
                _dropOperation.Execute(d.p.Files, d.cue, d.p.TargetItem!, d.p.DroppedBefore, d.p.DroppedOutside);
        }, d => d.cue != null && d.p != null);
        AddMediaPlaylistActionCommand = new RelayCommand<(IDocumentCue cue, UIMediaLibrary.AddMediaPlaylistParameters p)>(
            d => _dropOperation.Execute(d.p.Playlists, d.cue, d.p.TargetItem!, d.p.DroppedBefore, d.p.DroppedOutside), d => d.cue != null && d.p != null);
        // Each dropped action type is constructed afresh before the drop, and the out result is
        // discarded.
        AddDroppedActionCommand = new RelayCommand<(IDocumentCue cue, UIActionPalette.ActionCommandParameters p)>(
            d => _dropOperation.Execute(d.p.ActionTypes.Select(t => Pro.DO.Triggering.ActionFactory.ConstructAction(t)).ToArray(), d.cue, d.p.TargetItem!, d.p.DroppedBefore, d.p.DroppedOutside, out _),
            d => d.cue != null && d.p != null);
        // A content-store asset is imported with no target playlist, as the library's drop imports it; its media cue is then dropped onto the target slide.
        DropProContentAssetCommand = new RelayCommand<(IDocumentCue cue, ProPresenter.UI.ProContent.ProContentDropParameter<ArrangedCue> p)>(
            d => Pro.Common.Background.TaskExtensions.ExecuteAsync(proContentDownloader.ImportAssetAsync((ProPresenter.DO.ProContent.Model.Asset.IProContentDownloadableAsset)((ProPresenter.ViewModels.ProContent.Asset.IProContentAssetVMInternal)d.p.Asset).Asset, null, data =>
            {
                // Only callback data with RegistrationComplete and Cleanup both false produces a
                // drop; with no target thumbnail the cue is dropped as outside any slide.
                if (data is ProPresenter.DO.ProContent.ProContentDownloadObserveCallbackData { RegistrationComplete: false, Cleanup: false } downloaded)
                    _dropOperation.Execute([downloaded.MediaCue], d.cue, d.p.Target?.Source!, false, d.p.Target == null);
            })),
            d => d.cue != null && d.p?.Asset is ProPresenter.ViewModels.ProContent.Asset.IProContentAssetVMInternal { Asset: ProPresenter.DO.ProContent.Model.Asset.IProContentDownloadableAsset });
        // Only props whose view model source converts to an IAction survive the two OfType
        // filters; the target slide is taken from the thumbnail's ArrangedCue.
        DropPropCommand = new RelayCommand<ProPresenter.UI.ViewModels.Props.DropPropCommandParameter>(
            d => _dropOperation.Execute(d!.Props.OfType<ProPresenter.ViewModels.Props.IPropCueVMInternal>().Select(p => p.Source.ToAction()).OfType<IAction>().ToArray(), d.Document, (d.TargetThumbnail?.Source as ArrangedCue)?.Source!, d.DroppedBefore, d.DroppedOutside, out _),
            d => d?.Document != null && d.Props != null);
        LinkNewPresentationCommand = new RelayCommand<UIPresentationView.LinkCommandParameters>(p => LinkNewPresentation((PlaceholderCue)p!.TargetCue, libraryVM, inputActions), p => p?.TargetCue is PlaceholderCue);
        LinkImportCommand = new RelayCommand<UIPresentationView.LinkCommandParameters>(LinkImport, p => p?.TargetCue is PlaceholderCue);
        // Both commands cast the target with as, so a non-placeholder target does nothing; each
        // link publishes a link event marked as drag and drop.
        LinkDocumentCommand = new RelayCommand<UIPresentationView.LinkCommandParameters>(p =>
        {
            (p!.TargetCue as PlaceholderCue)?.PlaceholderAction?.LinkDocument(p.DocumentAction!);
            PlaceholderLinkEvent.Publish(PlaceholderLinkType.Presentation, PlaceholderLinkSource.DragDrop);
        }, p => p?.TargetCue is PlaceholderCue && p.DocumentAction != null);
        LinkMediaCommand = new RelayCommand<UIPresentationView.LinkCommandParameters>(p =>
        {
            (p!.TargetCue as PlaceholderCue)?.PlaceholderAction?.LinkMedia(p.Media);
            PlaceholderLinkEvent.Publish(PlaceholderLinkType.Media, PlaceholderLinkSource.DragDrop);
        }, p => p?.TargetCue is PlaceholderCue && p.Media != null);
        // Needs at least one file; LinkFiles then links only the first import that completes.
        LinkDropFilesCommand = new RelayCommand<UIPresentationView.LinkCommandParameters>(p => LinkFiles((PlaceholderCue)p!.TargetCue, p.Files!, PlaceholderLinkSource.DragDrop), p => p?.TargetCue is PlaceholderCue && p.Files is { Length: > 0 });
        // The search service is obtained from its factory delegate each time the command runs.
        LinkSongSelectItemCommand = new RelayCommand<UIPresentationView.LinkCommandParameters>(p => songSelectSearch().ImportAndLinkToItem(p!.TargetCue, p.SongSelectResult!), p => p?.SongSelectResult != null);
        LinkMultiTracksItemCommand = new RelayCommand<UIPresentationView.LinkCommandParameters>(
            p => multiTracksSearch().ImportAndLinkToItem(p!.TargetCue, (ProPresenter.DO.MultiTracks.MultiTracksSearchResult)p.MultiTracksSearchResult!), p => p?.MultiTracksSearchResult is ProPresenter.DO.MultiTracks.MultiTracksSearchResult);
    }

    private void LinkImport(UIPresentationView.LinkCommandParameters? parameters)
    {
        if (parameters?.TargetCue is not PlaceholderCue placeholder) return;
        OpenFileDialog dialog = new() { Filter = _fileFilterProvider.ImportableFileFilter };
        // ShowDialog returns a nullable bool, so both false and null count as cancelled, and
        // nothing is linked then.
        if (dialog.ShowDialog() is true)
            LinkFiles(placeholder, [new FileInfo(dialog.FileName)], PlaceholderLinkSource.ImportButton);
    }

    /// <summary>
    /// File > New Presentation runs for the placeholder; the presentation it creates is linked to
    /// the placeholder instead of being opened.
    /// </summary>
    private static void LinkNewPresentation(PlaceholderCue placeholder, ProPresenter.UI.ViewModels.Library.ILibraryVM libraryVM, ProPresenter.DO.InputActionMap.IInputActions inputActions)
    {
        // The handler is attached before the command runs because the creation event can fire
        // during Invoke; when Invoke returns false it is removed at once, so a later, unrelated
        // creation is not linked.
        libraryVM.NewPresentationCreated += Created;
        if (!Pro.UI.Utility.ICommandExtensions.Invoke(inputActions.FileMenu.NewPresentation.BindCommand))
            libraryVM.NewPresentationCreated -= Created;

        void Created(ProPresenter.UI.PresentationLibrary.NewPresentationEventArgs args)
        {
            // Detaches on the first creation, so each call links at most one new presentation.
            libraryVM.NewPresentationCreated -= Created;
            // A creation that carries no document is ignored, and the handler is already detached
            // by then.
            if (args?.Document is not { } created) return;
            args.ShouldActivate = false;
            placeholder.PlaceholderAction?.LinkDocument(created.DocumentAction);
            PlaceholderLinkEvent.Publish(PlaceholderLinkType.Presentation, PlaceholderLinkSource.Automatic);
        }
    }

    /// <summary>Imports the files and links the first imported item to the placeholder.</summary>
    private void LinkFiles(PlaceholderCue placeholder, FileInfo[] files, PlaceholderLinkSource linkSource)
    {
        // Paths that RelativePath marks invalid are dropped, and if none remain no import starts;
        // two files, one of them with an invalid path, give one request.
        var requests = files.Select(f => new RelativePath(f.FullName)).Where(f => f.IsValid).Select(f => new FileImportRequest((string)f)).ToList();
        if (requests.Count == 0) return;
        IImportProcess process = _importProcessFactory.Create(requests, allowSelectPlaylist: false);
        // Shared by every completion callback: the first request to complete links and later ones
        // return early. With three files, whichever finishes first is linked and the other two are
        // only imported.
        bool linked = false;
        // Only the FileImportRequest entries in the process's own request list get a callback.
        foreach (FileImportRequest request in process.Requests.OfType<FileImportRequest>())
        {
            request.CompleteCallback = imported =>
            {
                if (linked) return;
                linked = true;
                LinkImportedFile(placeholder, imported, process, linkSource);
            };
        }
        // The callbacks are set before the import starts, so that even an early completion can
        // link.
        process.StartImport();
    }

    /// <summary>Media cues dropped onto a slide give the slide their media actions (copies).</summary>
    private void AddMediaActions((IDocumentCue cue, UIMediaLibrary.AddMediaCueParameters handledFile) parameters)
    {
        var (cue, dropped) = parameters;
        // The presentation of the cue dropped onto is used first; the active presentation serves
        // only when that cue has none.
        var presentation = cue?.DocumentAction?.Presentation ?? ActivePresentation;
        if (presentation == null || dropped?.TargetItem is not { } slide) return;
        // Media actions that are not MediaAction are skipped; each one kept is cloned onto the
        // single target slide.
        foreach (var media in dropped.MediaCues.Select(m => m.MediaAction).OfType<MediaAction>())
            presentation.AddSlideAction(new[] { slide }, media, cloneAction: true);
    }


    /// <summary>
    /// Also guards the commands whose actions use ActivePresentation with the null-forgiving
    /// operator.
    /// </summary>
    private bool HasSelection() => SelectedSlides.Count > 0 && ActivePresentation != null;

    #region State

    public TransitionParameters? SelectedTransition
    {
        get => _selectedTransition;
        // With no presentation active the choice is kept only here, and the next presentation
        // switch overwrites it.
        set => SetValue(nameof(SelectedTransition), ref _selectedTransition, value, (_, t) =>
        {
            if (ActivePresentation != null)
                ActivePresentation.SelectedTransition = t!;
        });
    }

    public TransitionHandler TransitionHandler { get; }
    public IMediaLibraryVM MediaLibraryVM { get; }
    public IActionsMenuVM TimelineActionsMenuVM { get; }
    public IActionsMenuVM PlaylistCueActionsMenuVM { get; }
    public ICustomSlideMenuVM CustomSlideMenuVM { get; }

    /// <summary>
    /// The arrangement manager's view model, pointed at the active playlist item's document.
    /// </summary>
    public IArrangementVM ArrangementVM { get; }

    public int PresentationRowCapacity { get => _presentationRowCapacity; set => SetValue(nameof(PresentationRowCapacity), ref _presentationRowCapacity, value); }
    public int ReflowRowCapacity { get => _reflowRowCapacity; set => SetValue(nameof(ReflowRowCapacity), ref _reflowRowCapacity, value); }
    public double ReflowTextZoomLevel { get => _reflowTextZoomLevel; set => SetValue(nameof(ReflowTextZoomLevel), ref _reflowTextZoomLevel, value); }
    public bool HideBackgroundImage { get => _hideBackgroundImage; set => SetValue(nameof(HideBackgroundImage), ref _hideBackgroundImage, value); }
    public IPanelViewSettings? PresentationViewSettings { get => _presentationViewSettings; set => SetValue(nameof(PresentationViewSettings), ref _presentationViewSettings, value); }
    public bool ForceFlipView { get => _forceFlipView; set => SetValue(nameof(ForceFlipView), ref _forceFlipView, value); }
    public FrameworkElement? PlaylistCueMenuAnchor { get => _playlistCueMenuAnchor; set => SetValue(nameof(PlaylistCueMenuAnchor), ref _playlistCueMenuAnchor, value); }
    public bool IsContiguousViewFocused { get => _isContiguousViewFocused; private set => SetValue(nameof(IsContiguousViewFocused), ref _isContiguousViewFocused, value); }

    public bool ScrollToCue { get => _scrollToCue; private set => SetValue(nameof(ScrollToCue), ref _scrollToCue, value); }
    public bool ScrollToSlide { get => _scrollToSlide; private set => SetValue(nameof(ScrollToSlide), ref _scrollToSlide, value); }

    /// <summary>
    /// Read straight from the core manager; OnCoreManagerPropertyChanged and the slide events raise
    /// their change notices.
    /// </summary>
    public ArrangedCue ActiveSlide => _manager.ActiveSlide!;
    public ActiveCueCollection ActiveSlides => _manager.ActiveSlides;
    public ProPresenterCue ActiveSlideParent => _manager.ActiveSlideParent!;

    public ArrangedCue? SelectedSlide
    {
        // The remembered slide counts only while it is still selected; otherwise the first
        // selected slide is returned, or null when nothing is selected. Set A, then add B: the
        // result stays A; remove A and it becomes B.
        get => _selectedSlide != null && SelectedSlides.Contains(_selectedSlide) ? _selectedSlide : SelectedSlides.FirstOrDefault();
        set
        {
            // Setting makes this slide the whole selection; null clears the selection.
            _selectedSlide = value;
            SelectedSlides.Clear();
            if (value != null)
                SelectedSlides.Add(value);
            OnPropertyChanged(nameof(SelectedSlide));
        }
    }

    public ObservableCollection<ArrangedCue> SelectedSlides { get; } = new();

    public IEnumerable<ActionLabel> SlideLabels => _resources.SlideLabels;
    public IEnumerable<GroupLabel> GroupLabels => _resources.GroupLabels;

    /// <summary>
    /// With no active library playlist, bindings get a shared empty collection instead of null.
    /// </summary>
    public INotifyEnumerableChanged<ProPresenterCue> Items => (INotifyEnumerableChanged<ProPresenterCue>?)_manager.ActiveLibraryPlaylist ?? EmptyItems;
    private static readonly ImmutableObservableCollection<ProPresenterCue> EmptyItems = new();

    public bool IsSecondaryTransitionVisible => SelectedSlides.Count > 0;

    public ProPresenterCue? ActivePlaylistItem
    {
        get => _manager.ActivePlaylistItem;
        set => _manager.ActivePlaylistItem = value;
    }

    /// <summary>
    /// These expose the manager's media properties under this view's names;
    /// OnCoreManagerPropertyChanged translates their notices.
    /// </summary>
    public MediaCue LiveLibraryMedia => _manager.ActiveMediaBinBackground!;
    public MediaCue PendingLibraryMedia => _manager.MostRecentActiveMedia!;
    public MediaCue ConnectingLibraryMedia => _manager.ActiveLiveVideo!;

    public IPresentation? ActivePresentation
    {
        get => _activePresentation;
        // Order matters. The old undo stack handler is detached, the selection is cleared so no
        // slide of the old presentation stays selected, and the transition is read into the field
        // directly, bypassing the SelectedTransition setter so the value is not written back into
        // the new presentation.
        private set => SetValue(nameof(ActivePresentation), ref _activePresentation, value, (o, n) =>
        {
            if (o != null) o.UndoStack.PropertyChanged -= OnUndoStackChanged;
            SelectedSlides.Clear();
            _selectedSlide = null;
            _selectedTransition = n?.SelectedTransition;
            OnPropertyChanged(nameof(SelectedTransition));
            OnPropertyChanged(nameof(ViewerHasContent));
            // Listeners get the new undo stack; nothing is raised when the presentation becomes
            // null.
            if (n != null) StackChanged?.Invoke(n.UndoStack);
        });
    }

    private void OnUndoStackChanged(object? sender, PropertyChangedEventArgs e) { }

    public TimerCollection Timers => (TimerCollection)_resources.Timers;

    /// <summary>
    /// The defaults do nothing, so these can be called before the view assigns its own delegates.
    /// </summary>
    public Action TogglePresentationView { get; set; } = () => { };
    public Func<ArrangedCue, Thumbnail?> FindThumbnailProvider { get; set; } = _ => null;

    public bool LibrariesContainPresentations => _resources.LibraryCollection.Any();
    public bool ViewerHasContent => ActivePresentation != null;

    public ProPresenter.DO.QuickSearch.IMultiTracksSearchService? MultiTracksSearchService { get; set; }

    #endregion

    #region Commands

    public ICommand CopyCommand { get; }
    public ICommand CutCommand { get; }
    public ICommand PasteCommand { get; }
    public ICommand DuplicateCommand { get; }
    public ICommand DeleteCommand { get; }
    public ICommand DeriveAndAddSlideCommand { get; }
    public ICommand<TemplateSlide> AddTemplateSlideCommand { get; }
    public ICommand<TemplateSlide> SelectTemplateCommand { get; }
    public ICommand<ArrangedCue> TriggerSlideCommand { get; }
    public ICommand TriggerNextSlideCommand { get; }
    public ICommand TriggerPreviousSlideCommand { get; }
    public ICommand<int> TriggerNumberCommand { get; }
    public ICommand<Key> TriggerHotkeyCommand { get; }
    public ICommand GoToPreviousPresentationCommand { get; }
    public ICommand GoToNextPresentationCommand { get; }
    public ICommand<IDragDropCommandParameters<ArrangedCue, IPresentation>> DroppedIntoCommand { get; }
    public ICommand<IDragDropCommandParameters<ArrangedCue, IPresentation>> MoveToCommand { get; }
    public ICommand GotFocusCommand { get; }
    public ICommand<(IDocumentCue cue, UIMediaLibrary.AddMediaCueParameters handledFile)> AddMediaActionCommand { get; }
    public ICommand<(IDocumentCue cue, UIActionPalette.MediaActionCommandParameters handledFile)> AddDroppedMediaActionCommand { get; }
    public ICommand<(IDocumentCue cue, DropMediaFilesCommandParameters dropMediaFilesCommandParameters)> DropMediaFilesCommand { get; }
    public ICommand<(IDocumentCue cue, UIMediaLibrary.AddMediaPlaylistParameters addMediaPlaylistParameters)> AddMediaPlaylistActionCommand { get; }
    public ICommand<ProPresenterCue> ItemActivatedCommand { get; }
    public ICommand<(IDocumentCue cue, UIActionPalette.ActionCommandParameters handledFile)> AddDroppedActionCommand { get; }
    public ICommand<HeaderAction> TriggerHeaderItemCommand { get; }
    public ICommand<TemplateSlide> ApplyTemplateToSelectedSlides { get; }
    public ICommand<UIPresentationView.LinkCommandParameters> LinkNewPresentationCommand { get; }
    public ICommand<UIPresentationView.LinkCommandParameters> LinkImportCommand { get; }
    public ICommand<UIPresentationView.LinkCommandParameters> LinkDocumentCommand { get; }
    public ICommand<UIPresentationView.LinkCommandParameters> LinkMediaCommand { get; }
    public ICommand<UIPresentationView.LinkCommandParameters> LinkDropFilesCommand { get; }
    public ICommand<UIPresentationView.LinkCommandParameters> LinkSongSelectItemCommand { get; }
    public ICommand<UIPresentationView.LinkCommandParameters> LinkMultiTracksItemCommand { get; }
    public ICommand<ProPresenterCue> UnlinkItemCommand { get; }
    public ICommand<ProPresenterCue> OpenSearchCommand { get; }
    public ICommand<UIPresentationView.PlaylistCueDrop> DropOnPlaylistCueCommand { get; }
    public ICommand<(IDocumentCue cue, ProPresenter.UI.ProContent.ProContentDropParameter<ArrangedCue> handledFile)> DropProContentAssetCommand { get; }
    public ICommand<ProPresenter.UI.ViewModels.Props.DropPropCommandParameter> DropPropCommand { get; }

    #endregion

    public event SlideTriggeredAction? SlideTriggered;
    public event SlideClearedAction? SlideCleared;
    public event Action<FrameworkElement, IAction, IActionRepository, IEnumerable<IActionRepository>, IDisposable>? ShowActionDialog;
    public event Action<FrameworkElement>? UpdateDialogPlacementTarget;
    public event Action<UndoStack>? StackChanged;

    #region Triggering

    private void TriggerSlide(ArrangedCue? slide)
    {
        if (slide == null) return;
        // ScrollToSlide is lowered before triggering, and the manager's SlideTriggered notice
        // raises it again.
        ScrollToSlide = false;
        // The trigger carries the active playlist item and the library playlist as its context.
        _service.TriggerSlide(slide, new SlideTriggerOptions(cue: ActivePlaylistItem, playlist: _manager.ActiveLibraryPlaylist));
    }

    /// <summary>A typed slide number (1-based) of the active arrangement.</summary>
    private void TriggerNumber(int number)
    {
        var slides = ActivePresentation?.ActiveArrangement?.ArrangedCues;
        // Numbers outside 1 to Count are ignored. Typing 3 with five slides triggers index 2;
        // typing 0 or 6 does nothing.
        if (slides == null || number < 1 || number > slides.Count) return;
        TriggerSlide(slides.ElementAt(number - 1));
    }

    private void TriggerHotkey(Key key)
    {
        // The first slide in arrangement order whose hotkey key matches wins; slides without a
        // hotkey never match.
        var slide = ActivePresentation?.ActiveArrangement?.ArrangedCues.FirstOrDefault(c => c.Source.Hotkey?.Key == key);
        if (slide != null)
            TriggerSlide(slide);
    }

    private void OnSlideTriggered(ArrangedCue slide, int buildIndex, OutputDestination destination)
    {
        // Every trigger the manager reports, whatever its source, asks the grid to scroll to the
        // slide.
        ScrollToSlide = true;
        SlideTriggered?.Invoke(slide, buildIndex, destination);
        OnPropertyChanged(nameof(ActiveSlide));
        OnPropertyChanged(nameof(ActiveSlideParent));
    }

    private void OnSlideCleared(OutputDestination destination)
    {
        SlideCleared?.Invoke(destination);
        OnPropertyChanged(nameof(ActiveSlide));
    }

    #endregion

    private void OnCoreManagerPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Manager properties that have the same name here are re-raised as they are, while the
        // three media properties are renamed; MostRecentActiveMedia, for example, becomes
        // PendingLibraryMedia.
        switch (e.PropertyName)
        {
            case nameof(ICoreManager.ActiveSlide):
            case nameof(ICoreManager.ActiveSlideParent):
            case nameof(ICoreManager.ActiveSlides):
            case nameof(ICoreManager.ActiveMediaBinBackground):
            case nameof(ICoreManager.MostRecentActiveMedia):
            case nameof(ICoreManager.ActiveLiveVideo):
                OnPropertyChanged(e.PropertyName switch
                {
                    nameof(ICoreManager.ActiveMediaBinBackground) => nameof(LiveLibraryMedia),
                    nameof(ICoreManager.MostRecentActiveMedia) => nameof(PendingLibraryMedia),
                    nameof(ICoreManager.ActiveLiveVideo) => nameof(ConnectingLibraryMedia),
                    _ => e.PropertyName
                });
                break;
            // A new library playlist changes Items, the same notice that ActivePlaylistChanged
            // raises.
            case nameof(ICoreManager.ActiveLibraryPlaylist):
                OnPropertyChanged(nameof(Items));
                break;
        }
    }

    private void OnActivePlaylistItemChanged(ProPresenterCue? item)
    {
        // ScrollToCue is raised on every item change, including a change to null.
        ScrollToCue = true;
        // A null item or a non-document item gives no presentation, which clears the selection
        // through the ActivePresentation setter.
        ActivePresentation = (item as IDocumentCue)?.DocumentAction?.Presentation;
        // ArrangementVM receives null when the item is not a document cue or its action is not a
        // DocumentAction.
        ArrangementVM.DocumentAction = ((item as IDocumentCue)?.DocumentAction as DocumentAction)!;
        OnPropertyChanged(nameof(ActivePlaylistItem));
    }

    #region Slide editing

    private IEnumerable<SlidesCopyData> SelectedSlidesData() =>
        SelectedSlides.GetSlidesData(ActivePresentation?.CopyIdentifier, ActivePresentation?.ActiveArrangement).ToList();

    /// <summary>After the last selected slide of the active arrangement, else at the end.</summary>
    private int InsertIndex()
    {
        var slides = ActivePresentation?.ActiveArrangement?.ArrangedCues;
        // With no active arrangement, the insertion point is 0.
        if (slides == null) return 0;
        // This is the highest arrangement index among the selected slides, and selected slides not
        // in the arrangement count as -1. Slides at 1 and 4 of 6 insert at 5; with no selection,
        // insertion is at 6, the end.
        int last = SelectedSlides.Select(s => slides.IndexOf(s)).DefaultIfEmpty(-1).Max();
        return last < 0 ? slides.Count : last + 1;
    }

    private void DeleteSelectedSlides()
    {
        // Removes the snapshot of selected slides through the presentation's CutFrom, then clears
        // the selection.
        ActivePresentation?.CutFrom(SelectedSlidesData());
        SelectedSlides.Clear();
    }

    private void DuplicateSelectedSlides()
    {
        if (ActivePresentation == null) return;
        // The copies land after the last selected slide; see InsertIndex.
        ClipboardManagerHelper.DuplicateIntoCollection<IPresentation, SlidesCopyData>(ActivePresentation, SelectedSlidesData(), InsertIndex());
    }

    private void MoveSlides(IDragDropCommandParameters<ArrangedCue, IPresentation>? parameters, bool copy)
    {
        var presentation = ActivePresentation;
        if (parameters?.TargetItem is not { } target || presentation == null) return;
        // Dragged items are reduced to their distinct sources, so each source cue is moved only
        // once.
        var cues = parameters.Items.Select(s => s.Source).Distinct().ToList();
        // The cues go before or after the target within the target's group in the active
        // arrangement; insertNewGroup false means no new group is started.
        presentation.MoveCuesTo(cues, target.Source, parameters.DroppedBefore, insertNewGroup: false, target.Group, copy || parameters.Copy, presentation.ActiveArrangement);
    }

    #endregion

    /// <summary>Actions chosen from the playlist cue menu go onto the active playlist item.</summary>
    public IAction Execute(IAction action)
    {
        // With no action or no active playlist item, the action comes back unchanged and nothing
        // is added.
        if (action == null || ActivePlaylistItem == null) return action!;
        // A clone is added and returned, so the instance passed in is never attached to the item.
        var added = action.Clone();
        ActivePlaylistItem.AddAction(added);
        return added;
    }

    public void SetMediaBinShowsProContent(bool value)
    {
        if (value) MediaLibraryVM.ActivateProContent();
        else MediaLibraryVM.ActivateMediaBin();
    }

    public void OnActionDialogClosed()
    {
        _actionDialog = null;
    }

    /// <summary>
    /// Links an imported file to a placeholder of the playlist: media at once, a presentation once
    /// the selected library holds it (the PCO plan items link the same way).
    /// </summary>
    public void LinkImportedFile(PlaceholderCue placeholderCue, ImportedItem imported, IImportProcess process, PlaceholderLinkSource linkSource)
    {
        // A cue without a placeholder action links nothing.
        var placeholder = placeholderCue?.PlaceholderAction;
        if (placeholder is null)
            return;

        switch (imported)
        {
            // Media that the import already created is linked as it is.
            case ImportedMedia { Created: { } createdMedia }:
                placeholder.LinkMedia(createdMedia);
                PlaceholderLinkEvent.Publish(PlaceholderLinkType.Media, linkSource);
                break;
            case ImportedMedia importedMedia:
                // Otherwise an empty file media is created and linked first, and then its source
                // is updated from the imported file.
                FileMediaBase media = _mediaFactory.CreateEmptyFileMedia((string)importedMedia.File);
                placeholder.LinkMedia(media);
                media.UpdateSource(true, importedMedia.File);
                PlaceholderLinkEvent.Publish(PlaceholderLinkType.Media, linkSource);
                break;
            // A presentation needs the library the import chose; without one, nothing is linked
            // and no event is published. With one, the link waits until the presentation is
            // available in that library, but the event is published straight away.
            case ImportedPresentation importedPresentation when process.SelectedLibrary is { } selectedLibrary:
                ImportedPresentationResolution.WhenAvailable(_resources.LibraryCollection, selectedLibrary, importedPresentation, cue => placeholder.LinkDocument(cue.DocumentAction));
                PlaceholderLinkEvent.Publish(PlaceholderLinkType.Presentation, linkSource);
                break;
        }
    }

    public void Dispose()
    {
        _manager.PropertyChanged -= OnCoreManagerPropertyChanged;
        _manager.SlideTriggered -= OnSlideTriggered;
        _manager.SlideCleared -= OnSlideCleared;
    }

    /// <summary>
    /// Handed to the action dialog; disposing it clears the owner's stored dialog handle.
    /// </summary>
    private sealed class ActionDialogHandle(PresentationVM owner) : IDisposable
    {
        public void Dispose() => owner.OnActionDialogClosed();
    }
}
