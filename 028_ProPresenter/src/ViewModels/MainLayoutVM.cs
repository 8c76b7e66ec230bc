/*
 * The central view model of the main window's layout. It takes every panel view model in its
 * constructor and exposes each one for binding. It also wires their events: edit requests switch
 * the work area (ActiveInlineView) to the matching editor, action-dialog requests open the shared
 * action popover, and undo-stack changes go to _followStack so that Edit > Undo and Redo act on
 * the panel used last. View switches go through ShowInline, which remembers the last non-editor
 * view so the toggles can return to it. The ActiveInlineView setter closes the presentation editor
 * when the user leaves it and follows the new editor's undo stack.
 */
using System.ComponentModel;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.FeatureFlag;
using Pro.UI.Components;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Props;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Timer;
using ProPresenter.DO.Updates;
using ProPresenter.UI;
using ProPresenter.UI.Commands;
using ProPresenter.UI.LibraryView;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Bibles;
using ProPresenter.UI.ViewModels.Downloads;
using ProPresenter.UI.ViewModels.LooksDialog;
using ProPresenter.UI.ViewModels.Macros;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.Props;
using ProPresenter.UI.ViewModels.QuickSearch;
using ProPresenter.UI.ViewModels.Settings.Pages;
using ProPresenter.UI.ViewModels.Settings.Pages.Devices;
using ProPresenter.UI.ViewModels.Settings.Pages.Groups;
using ProPresenter.UI.ViewModels.Settings.Pages.Inputs;
using ProPresenter.UI.ViewModels.Settings.Pages.Labels;
using static ProPresenter.UI.ViewModels.IMainLayoutVM;

namespace ProPresenter.ViewModels;

/// <summary>
/// The main window's layout: which view the work area shows (InlineType), which utility tab is
/// selected, the editors it opens and the windows it asks the view to show.
/// </summary>
public class MainLayoutVM : NotifyPropertyChangedBase, IMainLayoutVM
{
	private readonly IProPresenterResourceService _resources;
	private readonly IFlagService _flagService;
	private readonly IGeneral _general;
	private readonly IAppUpdateService _updateService;
	/// <summary>
	/// Holds files handed over before the window has loaded; ImportPendingFile drains them in one
	/// batch.
	/// </summary>
	private readonly Queue<string> _pendingFiles = new();

	private InlineType _activeInlineView = InlineType.Presentation;
	/// <summary>
	/// The view to return to when an editor is left. It is only ever set to a view that IsEditor
	/// rejects, so moving from one editor to another keeps the original view.
	/// </summary>
	private InlineType _viewBeforeEditor = InlineType.Presentation;
	private IImmutableObservableCollection<IPropCue> _props;
	/// <summary>
	/// Becomes true on the first ImportPendingFile call without a file and never turns back to
	/// false.
	/// </summary>
	private bool _isLoaded;

	/// <summary>
	/// The constructor only wires things up: it opens no editor and switches no view, and
	/// ActiveInlineView starts on Presentation from its field initializer.
	/// </summary>
	public MainLayoutVM(
		IApp settings,
		IProPresenterResourceService resources,
		IFlagService flagService,
		IGeneral general,
		IAppUpdateService updateService,
		ssAPIOutput outputController,
		ICommunicationOutput communicationOutput,
		IWelcomeVM welcomeVM,
		IFeedbackVM feedbackVM,
		UI.ViewModels.FeedbackCrash.ICrashReportingVM crashReportingVM,
		IPlaylistTemplateCollectionVM playlistTemplatesVM,
		ProPresenter.UI.ViewModels.Library.ILibraryVM libraryVM,
		IExportVM exportVM,
		UI.ViewModels.Export.IProDisplayExportVM proDisplayExportVM,
		IAudioLibraryVM audioLibraryVM,
		IMediaLibraryVM mediaLibraryVM,
		IPresentationVM presentationVM,
		IMigrationVM migrationVM,
		IMenuLayoutVM menuLayoutVM,
		IPresentationEditorVM presentationEditorVM,
		ITemplateEditorVM templateEditorVM,
		IPropsEditorVM propsEditorVM,
		IMaskEditorVM maskEditorVM,
		IBiblesVM bibleVM,
		IMessagesVM messagesVM,
		UI.ViewModels.PCO.IAttachmentManagerVM pcoAttachmentManagerVM,
		IPCOLiveVM pcoLiveVM,
		IAPlayServiceImportVM aPlayServiceImportVM,
		ICalendarVM calendarVM,
		IStageVM stageVM,
		IOutputVM outputVM,
		ITimerCollectionVM timerVM,
		IScreenConfigVM screenConfigVM,
		IPropsVM propsVM,
		IPropGroupCollectionVM propGroupCollectionVM,
		IPrintVM printVM,
		IQuickEditVM quickEditVM,
		ICueInspectorVM cueInspectorVM,
		Func<ITextStyleVM> getTextStyleVM,
		UI.ViewModels.TestPattern.ITestPatternVM testPatternVM,
		ILooksDialogVM audienceLookVM,
		IScreenPreviewVM screenPreviewVM,
		ITransportStatusVM transportStatusVM,
		IQuickSearchVM quickSearchVM,
		IImportDocumentVM importDocumentVM,
		IMultiTracksImportDialogVM multiTracksImportDialogVM,
		IToolBarVM toolBarVM,
		ICaptureVM captureVM,
		IMacroGroupCollectionVM macroGroupsVM,
		IUtilityViewVM utilityViewVM,
		IClearGroupCollectionVM clearGroupsVM,
		UI.ViewModels.KeyMapping.IKeyMappingVM keyMappingVM,
		IDownloadsVM downloadsVM,
		TemplateVM templateVM,
		UI.ViewModels.Registration.Banners.IBannersVM bannersVM,
		Actions.ActionDialogService actionDialogService,
		ProIntelligence.ProIntelligenceVM proIntelligenceVM)
	{
		BannersVM = bannersVM;
		_actionDialogService = actionDialogService;
		// Settings-page requests from the action dialog service are raised again as this class's
		// ShowSettingsPage event, the same event that the other panels' settings requests use.
		actionDialogService.ShowSettingsPage += page => ShowSettingsPage?.Invoke(page);
		Settings = settings;
		_resources = resources;
		_flagService = flagService;
		_general = general;
		_updateService = updateService;
		OutputController = outputController;
		CommunicationOutput = communicationOutput;
		WelcomeVM = welcomeVM;
		FeedbackVM = feedbackVM;
		CrashReportingVM = crashReportingVM;
		PlaylistTemplatesVM = playlistTemplatesVM;
		LibraryVM = libraryVM;
		ExportVM = exportVM;
		ProDisplayExportVM = proDisplayExportVM;
		AudioLibraryVM = audioLibraryVM;
		MediaLibraryVM = mediaLibraryVM;
		PresentationVM = presentationVM;
		MigrationVM = migrationVM;
		MenuLayoutVM = menuLayoutVM;
		PresentationEditorVM = presentationEditorVM;
		TemplateEditorVM = templateEditorVM;
		PropsEditorVM = propsEditorVM;
		MaskEditorVM = maskEditorVM;
		BibleVM = bibleVM;
		MessagesVM = messagesVM;
		PCOAttachmentManagerVM = pcoAttachmentManagerVM;
		PCOLiveVM = pcoLiveVM;
		APlayServiceImportVM = aPlayServiceImportVM;
		// aPlay imports are added to the library, and the imported playlist the user picks becomes
		// the active playlist.
		aPlayServiceImportVM.ServiceImported += libraryVM.AddAPlayPlaylist;
		aPlayServiceImportVM.ImportedPlaylistChosen += playlist => libraryVM.ActivePlaylist = playlist;
		CalendarVM = calendarVM;
		StageVM = stageVM;
		OutputVM = outputVM;
		TimerVM = timerVM;
		ScreenConfigVM = screenConfigVM;
		PropsVM = propsVM;
		PropGroupCollectionVM = propGroupCollectionVM;
		PrintVM = printVM;
		QuickEditVM = quickEditVM;
		CueInspectorVM = cueInspectorVM;
		_getTextStyleVM = getTextStyleVM;
		TestPatternVM = testPatternVM;
		AudienceLookVM = audienceLookVM;
		ScreenPreviewVM = screenPreviewVM;
		TransportStatusVM = transportStatusVM;
		QuickSearchVM = quickSearchVM;
		ImportDocumentVM = importDocumentVM;
		MultiTracksImportDialogVM = multiTracksImportDialogVM;
		ToolBarVM = toolBarVM;
		CaptureVM = captureVM;
		MacroGroupsVM = macroGroupsVM;
		UtilityViewVM = utilityViewVM;
		ClearGroupsVM = clearGroupsVM;
		KeyMappingVM = keyMappingVM;
		DownloadsVM = downloadsVM;
		TemplateVM = templateVM;
		templateVM.EditTheme += OnEditTheme;
		// A presentation edited from the library opens in the slide editor with the edit mode the
		// library passes (OnPresentationEdited).
		libraryVM.PresentationEdited += OnPresentationEdited;

		// Props always starts out with a group: the first one in the collection, or a newly added
		// one when the collection is empty.
		_props = resources.PropGroupCollection.FirstOrDefault() ?? resources.PropGroupCollection.AddGroup();
		propsVM.EditProps += OnEditProps;
		// This event passes view models, and the casts unwrap their source objects. A view model
		// of another type becomes null, and OnEditProps then keeps the current group and only
		// shows the editor.
		propGroupCollectionVM.EditProps += (group, cue) => OnEditProps((group as ViewModels.Props.IPropGroupVMInternal)?.Source, (cue as ViewModels.Props.IPropCueVMInternal)?.Source);
		audienceLookVM.EditMasks += OnEditMasks;
		presentationVM.CustomSlideMenuVM.EditCue += OnEditCue;
		bibleVM.ShowRegistration += () => ActivateRegistrationUI();
		proIntelligenceVM.AccountSettingsRequested += () => ShowSettingsPage?.Invoke(SettingsPage.Account);

		// The action edit popover opens for the panels' action-dialog requests.
		presentationVM.ShowActionDialog += ShowActionDialog;
		// These requests carry no lifetime, so ShowActionDialog gets null for it; only the
		// presentation panel's event is subscribed with the method itself.
		macroGroupsVM.ShowActionDialog += (target, action, repository, others) => ShowActionDialog(target, action, repository, others);
		cueInspectorVM.PlaybackMarkersVM.ShowActionDialog += (target, action, repository, others) => ShowActionDialog(target, action, repository, others);
		foreach (var status in new[] { transportStatusVM.PresentationStatusVM, transportStatusVM.AnnouncementStatusVM, transportStatusVM.AudioStatusVM })
		{
			status.ShowActionDialog += (target, action, repository, others) => ShowActionDialog(target, action, repository, others);
			// The lambda reads _followStack when the event fires, so subscribing here, before the
			// field is assigned further down, still reaches the stack follower.
			status.StackChanged += stack => _followStack(stack);
		}

		// Setting up a video input opens the inputs settings page; Resi's preferences open its page.
		mediaLibraryVM.OpenLiveVideoSetup += actionDialogService.OpenSetup;
		cueInspectorVM.InfoVM.OpenVideoInputSetup += actionDialogService.OpenSetup;
		captureVM.ResiVM.ShowResiPreferences += () => ShowSettingsPage?.Invoke(SettingsPage.Resi);
		// Only editors that are SlideEditorVM instances expose these inspectors; OfType skips any
		// other editor in the list.
		foreach (var editor in new object[] { presentationEditorVM, templateEditorVM, propsEditorVM, maskEditorVM }.OfType<Editor.SlideEditorVM>())
		{
			editor.SlideInspectorVM.OpenLiveVideoSetup += actionDialogService.OpenSetup;
			editor.ShapeInspectorVM.OpenLiveVideoSetup += actionDialogService.OpenSetup;
		}

		// Edit > Undo/Redo follows the undo stack of the panel last used (the menu itself follows
		// the messages, screens, clear groups and capture stacks).
		_followStack = menuLayoutVM is MenuLayoutVM menu ? menu.OnStackChanged : _ => { };
		// These subscriptions capture the delegate stored just above, so they must come after its
		// assignment. The casts below subscribe only when the panels are of the expected classes.
		presentationVM.StackChanged += _followStack;
		timerVM.StackChanged += stack => _followStack(stack);
		macroGroupsVM.StackChanged += _followStack;
		propGroupCollectionVM.StackChanged += _followStack;
		propsEditorVM.StackChanged += _followStack;
		(libraryVM as Library.LibraryVM)?.StackChanged += _followStack;
		(mediaLibraryVM as MediaLibrary.MediaLibraryVM)?.StackChanged += _followStack;
		(audioLibraryVM as ViewModels.AudioLibraryVM)?.StackChanged += stack => _followStack(stack);
		(templateEditorVM as Editor.TemplateEditorVM)?.StackChanged += stack => _followStack(stack);
		// Both handlers raise the change of a pass-through property of this class when its source
		// changes (OnUtilityViewPropertyChanged, OnGeneralPropertyChanged).
		utilityViewVM.PropertyChanged += OnUtilityViewPropertyChanged;
		((INotifyPropertyChanged)general).PropertyChanged += OnGeneralPropertyChanged;

		EditStagePresentationCommand = new RelayCommand<EditStageLayoutCommandParameter>(OnEditStagePresentation);
		// View > Show, Show Editor and Show Reflow Editor run from the menu and keys with no parameter.
		ShowEditorCommand = new OptionalParameterRelayCommand<ShowSource>(_ => ShowEditor());
		// Reflow is shown, not toggled, so running this again leaves it up; ReflowGotFocusCommand
		// does the same when the reflow view takes focus.
		ShowReflowEditorCommand = new OptionalParameterRelayCommand<ShowSource>(_ => ShowInline(InlineType.Reflow));
		ToggleEditorCommand = new RelayCommand(ToggleEditor);
		ToggleReflowEditorCommand = new RelayCommand(() => ToggleInline(InlineType.Reflow));
		ReflowGotFocusCommand = new RelayCommand(() => ShowInline(InlineType.Reflow));
		// Runs only with a presentation, which opens in the slide editor before the view switches.
		EditPresentationCommand = new RelayCommand<CustomPresentation>(p => OpenMainView(InlineType.SlideEditor, p), p => p != null);
		// The popup choice is only raised again as SetSelectedView for the view to handle.
		SetSelectedViewCommand = new RelayCommand<PopupType>(view => SetSelectedView?.Invoke(view));
		ShowRegistrationCommand = new RelayCommand(() => ActivateRegistrationUI());
		// The slide commands forward to the presentation panel's commands and do nothing when
		// those cannot run (Execute).
		TriggerNextSlideCommand = new RelayCommand(() => Execute(presentationVM.TriggerNextSlideCommand));
		// The Space-key binding of next slide: the key press is handled (suppressed) by the binding itself.
		TriggerNextSlideWithSuppressionCommand = new RelayCommand(() => Execute(presentationVM.TriggerNextSlideCommand));
		TriggerPreviousSlideCommand = new RelayCommand(() => Execute(presentationVM.TriggerPreviousSlideCommand));
		AddSlideCommand = new RelayCommand(() => Execute(presentationVM.DeriveAndAddSlideCommand));
		// Shows the slides without opening a presentation. Leaving the slide or stage editor this
		// way closes it through the ActiveInlineView setter.
		ShowMainViewCommand = new OptionalParameterRelayCommand<ShowSource>(_ => OpenMainView(InlineType.Presentation));
		CheckForUpdatesCommand = new RelayCommand(updateService.InitiateCheckForUpgrades);
		EditCopyrightTemplateCommand = new RelayCommand<ShowSource>(_ => OnEditCopyrightTemplate());
	}

	public IApp Settings { get; }

	public IImmutableObservableCollection<IPropCue> Props
	{
		get => _props;
		private set => SetValue(ref _props, value);
	}

	public ssAPIOutput OutputController { get; }
	public ICommunicationOutput CommunicationOutput { get; }

	/// <summary>
	/// Read from the flag service on every access; no change is ever raised for it.
	/// </summary>
	public bool IsHlsStreamMediaEnabled => _flagService.IsFlagEnabled(Flag.HlsStreamMedia);

	public UtilityViewType SelectedUtilityView
	{
		// Passes through to the utility view; OnUtilityViewPropertyChanged raises the change under
		// this property's name.
		get => UtilityViewVM.SelectedViewType;
		set => UtilityViewVM.SelectedViewType = value;
	}

	public IWelcomeVM WelcomeVM { get; }
	public IFeedbackVM FeedbackVM { get; }
	public UI.ViewModels.FeedbackCrash.ICrashReportingVM CrashReportingVM { get; }
	public IPlaylistTemplateCollectionVM PlaylistTemplatesVM { get; }
	public ProPresenter.UI.ViewModels.Library.ILibraryVM LibraryVM { get; }
	public IExportVM ExportVM { get; }
	public UI.ViewModels.Export.IProDisplayExportVM ProDisplayExportVM { get; }
	public IAudioLibraryVM AudioLibraryVM { get; }
	public IMediaLibraryVM MediaLibraryVM { get; }
	public IPresentationVM PresentationVM { get; }
	public IMigrationVM MigrationVM { get; }
	public IMenuLayoutVM MenuLayoutVM { get; }
	public IPresentationEditorVM PresentationEditorVM { get; }
	public ITemplateEditorVM TemplateEditorVM { get; }
	public IPropsEditorVM PropsEditorVM { get; }
	public IMaskEditorVM MaskEditorVM { get; }
	public IBiblesVM BibleVM { get; }
	public IMessagesVM MessagesVM { get; }
	public UI.ViewModels.PCO.IAttachmentManagerVM PCOAttachmentManagerVM { get; }
	public IPCOLiveVM PCOLiveVM { get; }
	public IAPlayServiceImportVM APlayServiceImportVM { get; }
	public ICalendarVM CalendarVM { get; }
	public IStageVM StageVM { get; }
	public IOutputVM OutputVM { get; }
	// The UI resolves ITemplateVM and IActionDialogService through this class (GetTemplateVM,
	// GetActionDialigService), so the theme browser comes in as its class, not as ITemplateVM.
	public ITemplateVM TemplateVM { get; }
	public ITimerCollectionVM TimerVM { get; }
	public IScreenConfigVM ScreenConfigVM { get; }
	public IPropsVM PropsVM { get; }
	public IPropGroupCollectionVM PropGroupCollectionVM { get; }
	public IPrintVM PrintVM { get; }
	public IQuickEditVM QuickEditVM { get; }

	public InlineType ActiveInlineView
	{
		get => _activeInlineView;
		set
		{
			var old = _activeInlineView;
			// The result of SetValue is not checked, so setting the same view again still runs the
			// two steps below.
			SetValue(ref _activeInlineView, value);
			// Leaving the slide or stage editor lets the edited presentation go.
			if (IsPresentationEditor(old) && !IsPresentationEditor(value))
				PresentationEditorVM.Close();
			// For example, switching to TemplateEditor makes Edit > Undo follow the edited theme's
			// stack. A view with no stack (null) leaves the followed stack as it was.
			if (EditorUndoStack(value) is { } stack)
				_followStack(stack);
		}
	}

	public ICueInspectorVM CueInspectorVM { get; }
	// Built when first read: the text style view model's facade takes this layout in its constructor.
	private readonly Func<ITextStyleVM> _getTextStyleVM;
	private ITextStyleVM _textStyleVM;
	public ITextStyleVM TextStyleVM => _textStyleVM ??= _getTextStyleVM();
	public UI.ViewModels.TestPattern.ITestPatternVM TestPatternVM { get; }
	public ILooksDialogVM AudienceLookVM { get; }
	public IScreenPreviewVM ScreenPreviewVM { get; }
	public ITransportStatusVM TransportStatusVM { get; }
	public IQuickSearchVM QuickSearchVM { get; }
	public IImportDocumentVM ImportDocumentVM { get; }
	public IMultiTracksImportDialogVM MultiTracksImportDialogVM { get; }
	public IToolBarVM ToolBarVM { get; }
	public ICaptureVM CaptureVM { get; }
	public IMacroGroupCollectionVM MacroGroupsVM { get; }
	public IUtilityViewVM UtilityViewVM { get; }
	public IClearGroupCollectionVM ClearGroupsVM { get; }
	public UI.ViewModels.KeyMapping.IKeyMappingVM KeyMappingVM { get; }
	public IDownloadsVM DownloadsVM { get; }

	public IEnumerable<SlideCue>? StageLayouts => StageVM.StageLayouts;
	public MessageCollection Messages => _resources.Messages;
	public TimerCollection Timers => _resources.TimerDocument.Timers;

	public Pro.UI.Components.ICommand<EditStageLayoutCommandParameter> EditStagePresentationCommand { get; }
	public Pro.UI.Components.ICommand<ShowSource> ShowEditorCommand { get; }
	public Pro.UI.Components.ICommand<ShowSource> ShowReflowEditorCommand { get; }
	public ICommand ToggleEditorCommand { get; }
	public ICommand ToggleReflowEditorCommand { get; }
	public ICommand ReflowGotFocusCommand { get; }
	public Pro.UI.Components.ICommand<CustomPresentation> EditPresentationCommand { get; }
	public Pro.UI.Components.ICommand<PopupType> SetSelectedViewCommand { get; }
	public ICommand ShowRegistrationCommand { get; }
	public ICommand TriggerNextSlideCommand { get; }
	public ICommand TriggerNextSlideWithSuppressionCommand { get; }
	public ICommand TriggerPreviousSlideCommand { get; }
	public ICommand AddSlideCommand { get; }
	public Pro.UI.Components.ICommand<ShowSource> ShowMainViewCommand { get; }
	public ICommand CheckForUpdatesCommand { get; }
	public Pro.UI.Components.ICommand<ShowSource> EditCopyrightTemplateCommand { get; }

	/// <summary>
	/// Read from the general settings; OnGeneralPropertyChanged raises the change when ShowHoW
	/// changes.
	/// </summary>
	public bool ShowHouseOfWorshipIntegration => _general.ShowHoW;

	public event Action<PopupType>? SetSelectedView;
	public event Action<CodeInfo>? ShowRegistration;
	public event Action<SettingsPage>? ShowSettingsPage;

	public void ActivateRegistrationUI(CodeInfo? codeInfo = null)
	{
		// The view's handler takes a missing code (null) as "no code requested".
		ShowRegistration?.Invoke(codeInfo!);
	}

	/// <summary>
	/// A file handed over before the main window is up waits in the queue; the call without a file
	/// (the window's load) imports everything queued.
	/// </summary>
	public void ImportPendingFile(string file = "")
	{
		// For example, two files passed in before load are queued, and the load call then sends
		// both in one drop. After load, each call with a file imports that file at once.
		if (!string.IsNullOrEmpty(file))
			_pendingFiles.Enqueue(file);
		else
			_isLoaded = true;

		if (!_isLoaded || _pendingFiles.Count == 0)
			return;

		var files = new List<string>();
		while (_pendingFiles.Count > 0)
			files.Add(_pendingFiles.Dequeue());
		// The queue is emptied before the drop command is checked. The command gets index -1 and
		// the active library as its target, and it runs only if it can execute.
		Execute(LibraryVM.DropFilesCommand, new DropFilesCommandParameters((IEnumerable<string>)files, -1, targetLibrary: LibraryVM.ActiveLibrary));
	}

	public void CommitWriteQueue() => _resources.LibraryCollection.CommitAllInWriteQueue();

	public void OpenMainView(InlineType view, CustomPresentation? presentation = null)
	{
		// The presentation opens before the view switches, so the setter's undo-stack follow finds
		// the editor's new presentation.
		if (presentation != null)
			PresentationEditorVM.Open(presentation, EditMode.Presentation);
		ShowInline(view);
	}

	public void ActivateProContent() => MediaLibraryVM.ActivateProContent();

	public void ActivateMediaBin() => MediaLibraryVM.ActivateMediaBin();

	public void SetupSettingsStackChanged(IGeneralSettingsVM generalSettings, IGroupsSettingsVM groupsSettings, ILabelsSettingsVM labelsSettings, IDevicesSettingsVM devicesSettings, IInputsSettingsVM inputsSettings)
	{
		// The settings pages are wired here, not in the constructor, so their stacks are followed
		// only after this call. Each page's stack is recorded in SettingsUndoStack and followed.
		generalSettings.CopyrightSettingsVM.StackChanged += OnSettingsStackChanged;
		generalSettings.CopyrightSettingsVM.EditCopyrightTemplate += _ => OnEditCopyrightTemplate();
		groupsSettings.StackChanged += OnSettingsStackChanged;
		labelsSettings.StackChanged += OnSettingsStackChanged;
		devicesSettings.StackChanged += OnSettingsStackChanged;
		inputsSettings.StackChanged += OnSettingsStackChanged;
	}

	public IActionDialogService GetActionDialogService() => _actionDialogService;

	private readonly Actions.ActionDialogService _actionDialogService;

	/// <summary>The licence and update banners shown at the top of the layout.</summary>
	public UI.ViewModels.Registration.Banners.IBannersVM BannersVM { get; }

	/// <summary>The undo stack of the settings page the user last changed.</summary>
	public UndoStack? SettingsUndoStack { get; private set; }

	/// <summary>
	/// The assignment's value is the stack itself, so the stack is both recorded and passed on.
	/// </summary>
	private void OnSettingsStackChanged(UndoStack stack) => _followStack(SettingsUndoStack = stack);

	private readonly Action<UndoStack> _followStack;

	/// <summary>The undo stack of what the editor shown in the work area edits; back on the slides, the presentation's.</summary>
	private UndoStack? EditorUndoStack(InlineType view) => view switch
	{
		InlineType.Presentation => PresentationVM.ActivePresentation?.UndoStack,
		InlineType.SlideEditor or InlineType.StageEditor => PresentationEditorVM.Presentation?.UndoStack,
		InlineType.TemplateEditor or InlineType.RALVAVIATemplateEditor => TemplateEditorVM.Theme?.UndoStack,
		InlineType.MaskEditor => MaskEditorVM.Masks?.UndoStack,
		InlineType.PropsEditor => PropsEditorVM.SelectedPropGroup?.UndoStack,
		_ => null
	};

	/// <summary>Opens the action edit popover on the action, beside the element the request names.</summary>
	private void ShowActionDialog(System.Windows.FrameworkElement? target, Pro.DO.Triggering.IAction? action, DO.Actions.IActionRepository? repository,
		IEnumerable<DO.Actions.IActionRepository>? others, IDisposable? requestLifetime = null) =>
		_actionDialogService.ShowEditActionDialog(new ActionDialogParameter(target, action!, repository, others,
			System.Windows.Controls.Primitives.PlacementMode.Bottom, System.Windows.HorizontalAlignment.Center, System.Windows.VerticalAlignment.Stretch), requestLifetime);

	/// <summary>Looks > Edit Masks opens the mask editor, with a new mask when one is asked for.</summary>
	private void OnEditMasks(bool addNewMask)
	{
		// The editor is shown first, and then AddCommand runs with a null template slide.
		ShowInline(InlineType.MaskEditor);
		if (addNewMask)
			MaskEditorVM.AddCommand.Execute((DO.Themes.TemplateSlide?)null);
	}

	/// <summary>The slide menu's Edit opens the slide editor on the presentation, with the slide selected.</summary>
	private void OnEditCue(DO.Arrangements.ArrangedCue? cue, DO.Presentation.IPresentation? presentation)
	{
		// A null presentation falls back to the active one. One that is not a CustomPresentation
		// opens nothing, but the view still switches.
		OpenMainView(InlineType.SlideEditor, (presentation ?? PresentationVM.ActivePresentation) as CustomPresentation);
		// The slide is selected only after the editor has the presentation; a cue whose action has
		// no custom slide selects nothing.
		if (cue?.Source.SlideAction?.Slide is DO.Slide.Custom.CustomSlide slide)
			PresentationEditorVM.SelectSlide(slide);
	}

	private void OnEditTheme(DO.Themes.Theme theme)
	{
		// Mode and theme are set before the view switches, so the setter follows this theme's undo
		// stack.
		TemplateEditorVM.EditMode = EditMode.Template;
		TemplateEditorVM.Theme = theme;
		ShowInline(InlineType.TemplateEditor);
	}

	/// <summary>The song-licence template is a theme of its own, opened in its own editor.</summary>
	private void OnEditCopyrightTemplate()
	{
		TemplateEditorVM.EditMode = EditMode.RALVAVIATemplate;
		TemplateEditorVM.Theme = (DO.Themes.Theme)_resources.RALVAVIAPresentation;
		ShowInline(InlineType.RALVAVIATemplateEditor);
	}

	private void ShowInline(InlineType view)
	{
		// Moving from one editor to another keeps _viewBeforeEditor. For example, after
		// Presentation, then SlideEditor, then TemplateEditor, ToggleEditor returns to
		// Presentation.
		if (!IsEditor(ActiveInlineView))
			_viewBeforeEditor = ActiveInlineView;
		ActiveInlineView = view;
	}

	private void ToggleInline(InlineType view) =>
		ActiveInlineView = ActiveInlineView == view ? _viewBeforeEditor : SetAndReturn(view);

	private InlineType SetAndReturn(InlineType view)
	{
		// Same record-before-switch rule as ShowInline, but it returns the view so that
		// ToggleInline assigns only once.
		if (!IsEditor(ActiveInlineView))
			_viewBeforeEditor = ActiveInlineView;
		return view;
	}

	private void ShowEditor()
	{
		// A presentation that is not a CustomPresentation becomes null, so the slide editor shows
		// without opening anything.
		var presentation = PresentationVM.ActivePresentation as CustomPresentation;
		OpenMainView(InlineType.SlideEditor, presentation);
	}

	private void ToggleEditor()
	{
		// Every view that IsEditor accepts counts here, Reflow and the message editors included.
		// Otherwise the active presentation opens in the slide editor.
		if (IsEditor(ActiveInlineView))
			ActiveInlineView = _viewBeforeEditor;
		else
			ShowEditor();
	}

	private void OnEditStagePresentation(EditStageLayoutCommandParameter? parameter)
	{
		// The stage presentation opens in stage mode first. Moving between the slide and stage
		// views never closes the editor, because the setter treats both as presentation editors.
		PresentationEditorVM.Open(_resources.StagePresentation, EditMode.Stage);
		ShowInline(InlineType.StageEditor);
		// Edit Selected Layout names the layout to select in the editor.
		if (parameter?.Slide != null)
			PresentationEditorVM.SelectSlide(parameter.Slide);
	}

	private void OnPresentationEdited(ShowSource source, CustomPresentation? presentation, EditMode editMode)
	{
		// A request without a presentation changes nothing.
		if (presentation == null)
			return;
		// The library's edit mode is passed on, but the view shown is always the slide editor.
		PresentationEditorVM.Open(presentation, editMode);
		ShowInline(InlineType.SlideEditor);
	}

	private void OnEditProps(IPropGroup? group, IPropCue? cue)
	{
		// Without a group the editor opens on the current Props; the cue is not used here.
		if (group != null)
			Props = group;
		ShowInline(InlineType.PropsEditor);
	}

	private void OnUtilityViewPropertyChanged(object? sender, PropertyChangedEventArgs e)
	{
		if (e.PropertyName == nameof(IUtilityViewVM.SelectedViewType))
			OnPropertyChanged(nameof(SelectedUtilityView));
	}

	private void OnGeneralPropertyChanged(object? sender, PropertyChangedEventArgs e)
	{
		if (e.PropertyName == nameof(IGeneral.ShowHoW))
			OnPropertyChanged(nameof(ShowHouseOfWorshipIntegration));
	}

	/// <summary>
	/// Only these two views share PresentationEditorVM; leaving both of them closes it
	/// (ActiveInlineView setter).
	/// </summary>
	private static bool IsPresentationEditor(InlineType view) => view is InlineType.SlideEditor or InlineType.StageEditor;

	/// <summary>
	/// Broader than IsPresentationEditor: ShowInline and the toggles treat Reflow and the message
	/// editors as editors too, so none of them ever becomes the view to return to.
	/// </summary>
	private static bool IsEditor(InlineType view) => view is InlineType.SlideEditor or InlineType.TemplateEditor
		or InlineType.MaskEditor or InlineType.StageEditor or InlineType.PropsEditor or InlineType.RALVAVIATemplateEditor
		or InlineType.Reflow or InlineType.MessageEditor or InlineType.MessageLayoutEditor;

	private static void Execute(ICommand command, object? parameter = null)
	{
		// A command that cannot run is skipped with no message.
		if (command.CanExecute(parameter))
			command.Execute(parameter);
	}
}
