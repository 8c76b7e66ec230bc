/*
 * Registers with the Jab source generator the view models, prompts, dialog services, factories and
 * shared services of the main window, so a generated provider can build each one with its
 * dependencies filled in. Most entries bind an interface directly to a class. The others name a
 * static method on the interface, which the provider calls with its parameters resolved like any
 * other service. Those methods unpack properties of other services, read static stores such as
 * DataVault, wrap values in lambdas that are read later, or hand one singleton out under several
 * contracts. Singletons are shared by every consumer of one provider, while transients are built
 * anew on each resolve.
 */
using ProPresenter.ViewModels.Settings.DependencyInjection;
using ProPresenter.UI.ViewModels.Preview;
using ProPresenter.UI.ViewModels.Library;
using ProPresenter.UI.ViewModels.Library.Cue;
using ProPresenter.ViewModels.Editor;
using ProPresenter.Controller;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO;
using ProPresenter.DO.Export;
using ProPresenter.DO.Export.ProDisplay;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.HlsStream;
using ProPresenter.DO.Settings;
using ProPresenter.UI.ViewModels.Themes;
using ProPresenter.DO.Playlists;
using ProPresenter.ViewModels.Library;
using ProPresenter.ViewModels.Library.Cue;
using ProPresenter.DO.InputActionMap;
using Pro.Reporting.UserFeedback;
using ProPresenter.UI.ViewModels.Presentation;
using ProPresenter.UI.ViewModels.Capture;
using ProPresenter.UI.ViewModels.APlay;
using ProPresenter.DO.ProContent;
using Pro.UI.DialogService;
using Pro.Localization.Services;
using Jab;
using ProPresenter.DO.Registration.State;
using Pro.Web.Services;
using Pro.Common.HTTP;
using ProPresenter.DO.Registration.Operations;
using ProPresenter.ViewModels.Registration;
using System.IO.Abstractions;
using Pro.Reporting.UserFeedback.AttachmentUpload;
using ProPresenter.UI.ViewModels.FeedbackCrash;
using ProPresenter.UI.UserAttachments;
using ProPresenter.UI.ViewModels.Macros;
using ProPresenter.ViewModels.Workspaces;
using ProPresenter.UI.ViewModels.Workspaces;
using Pro.Common.Logging;
using ProPresenter.DO.Documents;
using ProPresenter.ViewModels.WhatsNew;
using ProPresenter.UI.ViewModels.WhatsNew;
using ProPresenter.ViewModels.Migration;
using ProPresenter.DO.Migration;
using Pro.Common.Internet;
using ProPresenter.DO.Registration;
using ProPresenter.ViewModels.NetworkLink;
using ProPresenter.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.ViewModels.Downloads;
using ProPresenter.DO.Import;
using ProPresenter.ViewModels.Bibles;
using ProPresenter.ViewModels.Props;
using ProPresenter.UI.ViewModels.Props;
using ProPresenter.UI.ViewModels.Timeline;
using ProPresenter.ViewModels.Timeline;
using Pro.CoreApplication.PowerPoint;
using Pro.CoreApplication.PowerPoint.CoreInteraction;
using Pro.CoreApplication.Media;
using ProPresenter.UI.ViewModels.Stickers;
using ProPresenter.ViewModels.OutputConfiguration;
using ProPresenter.UI.ViewModels.OutputConfiguration;
using ProPresenterCore.ProCore.Interop;
using ProPresenter.DO.Resi;
using ProPresenter.ViewModels.Resi;
using ProPresenter.DO.APlay;
using ProPresenter.APlay;
using ProPresenter.DO.Capture;
using ProPresenter.ViewModels.HlsStream;
using Pro.Common.Dispatcher;
using ProPresenter.ViewModels.ActionsMenu;
using ProPresenter.ViewModels.QuickSearch;
using ProPresenter.UI.ViewModels.QuickSearch;
using Pro.Common.FileSystem;
using ProPresenter.ViewModels.Import;
using ProPresenter.UI.ViewModels.ProContent;
using ProPresenter.ViewModels.ProContent.Dialog;
using ProPresenter.ViewModels.Calendar;
using ProPresenter.UI.Calendar;
using ProPresenter.ViewModels.FeedbackCrash;
using ProPresenter.ViewModels.Preview;
using ProPresenter.ViewModels.Stickers;
using ProPresenter.ViewModels.UserFeedback;
using ProPresenter.ViewModels.Capture;
using ProPresenter.ViewModels.APlay;
using ProPresenter.UI.Settings.PageTemplates.Network;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Export;
using ProPresenter.ViewModels.Export;
using ProPresenter.ViewModels.Macros;
using ProPresenter.ViewModels.Themes;
using ProPresenter.ViewModels.Timecode;

namespace ProPresenter.ViewModels.DependencyInjection
{
	// Jab reads these attributes when compiling and generates the code that resolves each service.
	// The Import merges in every registration of the settings module, so its services can feed the
	// constructors registered here. A Transient entry builds a new object on each resolve, and a
	// Singleton entry builds one object per provider, on first resolve. Where an entry names a
	// Factory, the provider calls that static method of this interface instead of a constructor.
	// Some Transient entries have a factory that only returns a registered Singleton, such as the
	// three capture contracts. These still hand out one shared object, because only the trivial
	// factory runs again on each resolve.
	[ServiceProviderModule]
	[Import<ISettingsViewModelsServiceProviderModule>]

	[Transient<ICalendarPrompt, CalendarPrompt>]
	[Transient<IStreamingCapturePrompt, StreamingCapturePrompt>]
	[Transient<IProContentDialogService, ProContentDialogService>]
	[Transient<IProContentDownloadFailedDialogService, ProContentDownloadFailedDialogService>]
	[Transient<IStickerSignInDialogService>(Factory = nameof(GetStickerSignInDialogService))]
	[Transient<IWorkspaceUnavailablePrompt>(Factory = nameof(GetWorkspaceUnavailablePrompt))]
	[Transient<IMediaImportDownloadDialogService, MediaImportDownloadDialogService>]
	[Transient<ILinkFileSelectionService, LinkFileSelectionService>]
	[Transient<ICapturePrompt, CapturePrompt>]
	[Transient<IDownloadsDialogService, DownloadsDialogService>]
	[Transient<IProgressWindowService, ProgressWindowService>]

	[Singleton<IStickersWindowService, StickersWindowService>]

	[Singleton<IStickersWindowVM, StickersWindowVM>]
	[Singleton<IResiAuthorizationInteractor, ResiAuthorizationInteractor>]
	[Singleton<IAPlayConnection, APlayConnection>]
	[Singleton<CoreAPlaySignalProvider>]
	[Transient<ProPresenter.DO.APlay.IAPlaySignalProvider>(Factory = nameof(GetAPlaySignalProvider))]
	[Transient<IResiPrompt, ResiPrompt>]

	[Singleton<CaptureController>]
	[Transient<ICaptureController>(Factory = nameof(GetCaptureController))]
	[Transient<ICaptureService>(Factory = nameof(GetCaptureController))]
	[Transient<IResiService>(Factory = nameof(GetCaptureController))]

	[Transient<IUserAttachmentVMFactory, UserAttachmentVMFactory>]
	[Singleton<ProPresenter.UI.ViewModels.FeedbackCrash.IFeedbackVM, FeedbackVM>]
	[Singleton<ProPresenter.UI.ViewModels.IFeedbackVM>(Factory = nameof(GetRootFeedbackVM))]
	[Singleton<ICrashReportingVM>(Factory = nameof(GetCrashReportingVM))]
	[Singleton<IAttachmentUploadVM, AttachmentUploadVM>]
	[Transient<ICrashReportUserFeedbackDialogProvider, CrashReportUserFeedbackDialogProvider>]
	[Singleton<INetworkLinkPrompt, NetworkLinkPrompt>]
	[Singleton<NetworkLinkVM>]
	[Transient<ProPresenter.UI.ViewModels.Settings.Pages.INetworkLinkVM>(Factory = nameof(GetSettingsNetworkLinkVM))]
	[Singleton<IWhatsNewV2VM, WhatsNewV2VM>]
	[Transient<ITimelineVMFactory, TimelineVMFactory>]
	[Transient<ITimelineItemVMFactory, TimelineVMFactory>]
	[Transient<IWorkspaceItemVMFactory, WorkspaceItemVMFactory>]
	[Singleton<ICloudJoinableWorkspaceListBuilder, CloudJoinableWorkspaceListBuilder>]
	[Singleton<ICloudWorkspaceJoiner, CloudWorkspaceJoiner>]
	[Transient<IActionsMenuVMFactory, ActionsMenuVMFactory>]
	[Singleton<IThumbnailDiagnosticPresenter, NullThumbnailDiagnosticPresenter>]
	[Transient<IMediaCueThumbnailOverlayVMFactory, MediaCueThumbnailOverlayVMFactory>]
	[Singleton<IScreenSelectorVM, ScreenSelectorVM>]
	[Singleton<IWindowedOutputVM>(Factory = nameof(GetWindowdOutputVM))]
	[Transient<IOutputScreenVMFactory, OutputScreenVMFactory>]
	[Transient<IOutputPreviewVMFactory, OutputPreviewVMFactory>]
	[Transient<IAPlayStreamCoverVMFactory, APlayStreamCoverVMFactory>]
	[Singleton<ILibraryService, LibraryService>]
	[Singleton<ICalendarService, CalendarService>]
	[Transient<IDownloadVMsFactory, DownloadVMsFactory>]
	[Transient<IProPresenterCueVMFactory>(Factory = nameof(GetProPresenterCueVMFactory))]
	[Transient<IEditorService>(Factory = nameof(GetEditorService))]
	[Transient<IClipboardProvider, ClipboardProvider>]
	[Singleton<IPasteStrategy, PasteStrategy>]
	[Singleton<IClipboardProvider, ClipboardProvider>]
	[Transient<IPlaylistTemplatesService, PlaylistTemplatesService>]
	[Transient<PlaylistTemplateCollection>(Factory = nameof(GetPlaylistTemplateCollection))]
	[Transient<ICorePowerPointImportService, CorePowerPointImportService>]
	[Transient<IPowerPointImportService, PowerPointImportService>]
	[Transient<IPropPrompts, PropPrompts>]
	[Singleton<IMainLayoutVM, MainLayoutVM>]
	[Transient<IPro6Settings, Pro6Settings>]
	[Transient<MigrationProcess>]
	[Singleton<IMacroPrompt, MacroPrompt>]
	[Transient<IThemeSlideMenuVM, ThemeSlideMenuVM>]
	[Transient<IHardwareAlphaConfigurationVMFactory, HardwareAlphaConfigurationVMFactory>]
	[Transient<IAlphaKeySettingsVMFactory, AlphaKeySettingsVMFactory>]
	[Transient<ILegacyPurchaseBiblesDialogService, LegacyPurchaseBiblesDialogService>]
	[Transient<IMediaProvider>(Factory = nameof(GetMediaProvider))]
	[Transient<IMediaValidator, FillMediaValidator>]
	[Transient<IExportService, ExportService>]
	[Transient<IArrangementVM, ArrangementVM>]
	[Transient<ProPresenter.UI.ViewModels.IPresentationHeaderVM, ProPresenter.ViewModels.PresentationHeaderVM>]
	[Transient<ITimecodeItemVMFactory, TimecodeItemVMFactory>]
	[Singleton<ITimecodeVM, TimecodeVM>]
	[Transient<IHeaderContentContextMenuVM, HeaderContentContextMenuVM>]
	[Singleton<IMultiTracksAuthorizationInteractor, MultiTracksAuthorizationInteractor>]
	[Transient<IMultiTracksOverlayVM, MultiTracksOverlayVM>]
	[Singleton<IWorkspaceSwitchValidator, WorkspaceSwitchValidator>]
	[Transient<IProDisplayAccessRequiredVM, ProDisplayAccessRequiredVM>]
	[Transient<IProDisplayExportWindowProvider, ProDisplayExportWindowProvider>]
	[Transient<IHlsStreamWindowProvider, HlsStreamWindowProvider>]
	[Singleton<ProPresenter.ViewModels.Actions.ActionDialogService>]
	[Singleton<ProPresenter.DO.SocialMedia.SearchProvider>]
	[Singleton<ProPresenter.DO.Themes.SocialMediaTemplatePresentation>]
	[Singleton<ISocialMediaTemplateVM, SocialMediaTemplateVM>]
	[Singleton<ISocialMediaVM, SocialMediaVM>]
	[Singleton<ProPresenter.ViewModels.Actions.ActionDialogVM>]
	[Transient<ProPresenter.UI.ViewModels.IActionDialogContentProvider, ProPresenter.ViewModels.Actions.ActionDialogContentProvider>]
	[Singleton<ProPresenter.UI.ViewModels.Registration.Banners.IBannersVM>(Factory = nameof(GetBannersVM))]
	// Asked for by MainApp's start.
	[Singleton<ProPresenter.ViewModels.UnifiedOnboarding.UnifiedOnboardingWindowHost>]
	[Transient<ProPresenter.UI.ViewModels.Welcome.IAdditionalResourcesVM, ProPresenter.ViewModels.Welcome.AdditionalResourcesVM>]
	[Transient<ProPresenter.ViewModels.UnifiedOnboarding.UnifiedOnboardingCloudConversion>]
	[Transient<ProPresenter.ViewModels.UnifiedOnboarding.UnifiedOnboardingFirstLaunch>]
	[Singleton<ProPresenter.ViewModels.UnifiedOnboarding.UnifiedOnboardingAccount>]
	[Singleton<ProPresenter.ViewModels.UnifiedOnboarding.IUnifiedOnboardingCloudPlan, ProPresenter.ViewModels.UnifiedOnboarding.UnifiedOnboardingCloudPlan>]
	[Singleton<ProPresenter.ViewModels.UnifiedOnboarding.IUnifiedOnboardingWorkspaces, ProPresenter.ViewModels.UnifiedOnboarding.UnifiedOnboardingWorkspaces>]
	[Singleton<ILegacyWorkspaceMigrationConfirmation, LegacyWorkspaceMigrationConfirmation>]
	[Singleton<ILegacyMigrationShortfallPrompt, LegacyMigrationShortfallPrompt>]
	[Singleton<ILegacySourceChangedPrompt, LegacySourceChangedPrompt>]
	[Singleton<IStartupWorkspaceActivator, StartupWorkspaceActivator>]
	[Singleton<IBundledThemeInstaller, BundledThemeInstaller>]
	[Singleton<IWorkspacesVM, WorkspacesVM>]
	[Singleton<ProPresenter.UI.ViewModels.MediaOnDemand.IMediaBehaviorMock, ProPresenter.UI.ViewModels.MediaOnDemand.MediaBehaviorMock>]
	[Singleton<IWorkspaceCollectionVM, WorkspaceCollectionVM>]
	[Transient<IWorkspaceDeletedPrompt, WorkspaceDeletedPrompt>]
	[Transient<IWorkspaceForcedLocalPrompt, WorkspaceForcedLocalPrompt>]
	[Singleton<ProPresenter.UI.CloudOnboarding.ICloudOnboardingWindowProvider, ProPresenter.ViewModels.CloudOnboarding.CloudOnboardingWindowProvider>]
	[Singleton<APlayImportProgressPresenter>]
	[Singleton<ProPresenter.DO.CloudOnboarding.IUnavailableSmartPlaylistMediaNotice, UnavailableSmartPlaylistMediaNotice>]
	// Asked for by MainLayoutVM.
	[Singleton<ProPresenter.UI.ViewModels.IPresentationEditorVM, ProPresenter.ViewModels.Editor.PresentationEditorVM>]
	[Singleton<ProPresenter.UI.ViewModels.ITemplateEditorVM, ProPresenter.ViewModels.Editor.TemplateEditorVM>]
	[Singleton<ProPresenter.UI.ViewModels.IPropsEditorVM, ProPresenter.ViewModels.Editor.PropsEditorVM>]
	[Singleton<ProPresenter.UI.ViewModels.IMaskEditorVM, ProPresenter.ViewModels.Editor.MaskEditorVM>]
	[Singleton<ProPresenter.UI.ViewModels.IPlaylistTemplateCollectionVM, ProPresenter.ViewModels.PlaylistTemplateCollectionVM>]
	[Singleton<ProPresenter.UI.ViewModels.Library.ILibraryVM>(Factory = nameof(GetLibraryVM))]
	[Transient<ProPresenter.ViewModels.Library.ILibraryPrompt, ProPresenter.ViewModels.Library.LibraryPrompt>]
	[Transient<ProPresenter.ViewModels.Library.IPowerPointImportOptionsDialog, ProPresenter.ViewModels.Library.PowerPointImportOptionsDialog>]
	[Singleton<ProPresenter.UI.ViewModels.IExportVM, ProPresenter.ViewModels.Export.ExportVM>]
	[Singleton<ProPresenter.UI.ViewModels.Export.IProDisplayExportVM, ProPresenter.ViewModels.Export.ProDisplayExportVM>]
	[Singleton<IProDisplayExportInteractor>(Factory = nameof(GetProDisplayExportInteractor))]
	[Singleton<ProPresenter.UI.ViewModels.IAudioLibraryVM, ProPresenter.ViewModels.AudioLibraryVM>]
	[Singleton<ProPresenter.UI.ViewModels.MediaLibrary.IMediaLibraryVM, ProPresenter.ViewModels.MediaLibrary.MediaLibraryVM>]
	[Singleton<ProPresenter.UI.ViewModels.Bibles.IBiblesVM, ProPresenter.ViewModels.Bibles.BiblesVM>]
	[Singleton<ProPresenter.UI.ViewModels.IPCOLiveVM>(Factory = nameof(GetPCOLiveVM))]
	[Singleton<ProPresenter.UI.ViewModels.IAPlayServiceImportVM, ProPresenter.ViewModels.APlayServiceImportVM>]
	[Singleton<ProPresenter.UI.ViewModels.ICalendarVM, ProPresenter.ViewModels.Calendar.CalendarVM>]
	[Singleton<ProPresenter.UI.ViewModels.IStageVM, ProPresenter.ViewModels.StageVM>]
	[Singleton<ProPresenter.UI.ViewModels.IOutputVM, ProPresenter.ViewModels.OutputVM>]
	[Singleton<ProPresenter.UI.ViewModels.ITelestratorVM, ProPresenter.ViewModels.TelestratorVM>]
	[Singleton<ProPresenter.UI.ViewModels.ITimerCollectionVM, ProPresenter.ViewModels.TimerCollectionVM>]
	[Singleton<ProPresenter.UI.ViewModels.IPropsVM, ProPresenter.ViewModels.PropsVM>]
	[Singleton<ProPresenter.UI.ViewModels.Props.IPropGroupCollectionVM, ProPresenter.ViewModels.Props.PropGroupCollectionVM>]
	[Singleton<ProPresenter.UI.ViewModels.IQuickEditVM, ProPresenter.ViewModels.QuickEdit.QuickEditVM>]
	[Singleton<ProPresenter.UI.ViewModels.ICueInspectorVM, ProPresenter.ViewModels.CueInspectorVM>]
	[Singleton<ProPresenter.UI.ViewModels.ITextStyleVM, ProPresenter.ViewModels.TextStyleVM>]
	[Singleton<ProPresenter.UI.ViewModels.TestPattern.ITestPatternVM, ProPresenter.ViewModels.TestPattern.TestPatternVM>]
	[Singleton<ProPresenter.UI.ViewModels.LooksDialog.ILooksDialogVM, ProPresenter.ViewModels.LooksDialog.LooksDialogVM>]
	[Singleton<ProPresenter.UI.ViewModels.QuickSearch.IQuickSearchVM>(Factory = nameof(GetQuickSearchVM))]
	[Singleton<ProPresenter.UI.ViewModels.IImportDocumentVM, ProPresenter.ViewModels.ImportDocumentVM>]
	[Singleton<ProPresenter.UI.ViewModels.IMultiTracksImportDialogVM, ProPresenter.ViewModels.MultiTracksImportDialogVM>]
	[Singleton<ProPresenter.UI.ViewModels.IToolBarVM, ProPresenter.ViewModels.ToolBarVM>]
	[Singleton<ProPresenter.UI.ViewModels.ICaptureVM, ProPresenter.ViewModels.Capture.CaptureVM>]
	[Singleton<ProPresenter.UI.ViewModels.Macros.IMacroGroupCollectionVM, ProPresenter.ViewModels.Macros.MacroGroupCollectionVM>]
	[Singleton<ProPresenter.UI.ViewModels.IClearGroupCollectionVM, ProPresenter.ViewModels.ClearGroupCollectionVM>]
	[Singleton<ProPresenter.UI.ViewModels.Downloads.IDownloadsVM, ProPresenter.ViewModels.Downloads.DownloadsVM>]
	[Singleton<ProPresenter.UI.ViewModels.IWelcomeVM, ProPresenter.ViewModels.WelcomeVM>]
	[Singleton<ProPresenter.UI.ViewModels.IMenuLayoutVM, ProPresenter.ViewModels.MenuLayoutVM>]
	[Singleton<ProPresenter.UI.ViewModels.IMessagesVM, ProPresenter.ViewModels.MessagesVM>]
	[Singleton<ProPresenter.UI.ViewModels.IUtilityViewVM, ProPresenter.ViewModels.UtilityViewVM>]
	[Singleton<ProPresenter.UI.ViewModels.IScreenConfigVM, ProPresenter.ViewModels.ScreenConfigVM>]
	[Singleton<ProPresenter.UI.ViewModels.IScreenPreviewVM, ProPresenter.ViewModels.ScreenPreviewVM>]
	[Singleton<ProPresenter.UI.ViewModels.IPrintVM>(Factory = nameof(GetPrintVM))]
	[Singleton<ProPresenter.ViewModels.TemplateVM>]
	[Singleton<ProPresenter.UI.ViewModels.ITransportStatusVM, ProPresenter.ViewModels.TransportStatus.TransportStatusVM>]
	[Transient<ProPresenter.ViewModels.KeyMapping.IKeyGesturePrompt, ProPresenter.ViewModels.KeyMapping.KeyGesturePrompt>]
	[Transient<ProPresenter.ViewModels.KeyMapping.IInputActionGroupVMFactory, ProPresenter.ViewModels.KeyMapping.InputActionGroupVMFactory>]
	[Singleton<ProPresenter.UI.ViewModels.KeyMapping.IKeyMappingVM, ProPresenter.ViewModels.Preferences.KeyMappingVM>]
	[Singleton<ProPresenter.UI.ViewModels.IPresentationVM, ProPresenter.ViewModels.PresentationVM>]
	[Singleton<ProPresenter.UI.ViewModels.IMigrationVM, ProPresenter.ViewModels.Migration.MigrationVM>]
	[Singleton<ProPresenter.UI.ViewModels.PCO.IAttachmentManagerVM, ProPresenter.ViewModels.PCO.AttachmentManagerVM>]
	// Services and factories the view models above take.
	[Singleton<IAPlayServiceBrowserProvider, APlayServiceBrowserProvider>]
	[Singleton<APlayTriggerAlert>]
	[Singleton<IDeviceSelectorVM, DeviceSelectorVM>]
	[Singleton<ProPresenter.ViewModels.TextStyle.ITextStyleFacade, ProPresenter.ViewModels.TextStyle.TextStyleFacade>]
	[Transient<IPropGroupCollectionFactoryVM, PropGroupCollectionFactoryVM>]
	[Transient<ProPresenter.UI.ViewModels.TestPattern.ITestPatternVMFactory, ProPresenter.ViewModels.TestPattern.TestPatternVMFactory>]
	[Transient<ProPresenter.DO.Import.Results.IImportLocationSelectionDialogService>(Factory = nameof(GetImportLocationSelectionDialogService))]
	[Transient<IExportImagesInteractor>(Factory = nameof(GetExportImagesInteractor))]
	[Transient<ProPresenter.DO.PCO.PCOOrganization>(Factory = nameof(GetPCOOrganization))]
	[Transient<ProPresenter.DO.Timer.ITimerCollection>(Factory = nameof(GetTimerCollection))]
	[Transient<ProPresenter.DO.OutputConfiguration.AudienceScreenArrangementCollection>(Factory = nameof(GetAudienceScreens))]
	[Transient<ILibrarySearchService, LibrarySearchService>]
	[Transient<ISongSelectSearchService, SongSelectSearchService>]
	[Transient<ProPresenter.ViewModels.QuickSearch.IMultiTracksSearchService, MultiTracksSearchService>]
	[Singleton<LibrarySearchPageVM>]
	[Singleton<SongSelectSearchPageVM>]
	[Singleton<MultiTracksSearchPageVM>]
	[Transient<ProPresenter.DO.InputActionMap.IProPresenterGroup>(Factory = nameof(GetProPresenterGroup))]
	[Transient<Pro.UI.InputActions.CommonInputActionGroup>(Factory = nameof(GetCommonInputActions))]
	[Singleton<ProPresenter.ViewModels.ProContent.IInternalProContentVM, ProPresenter.ViewModels.ProContent.ProContentVM>]
	[Transient<ProPresenter.ViewModels.ProContent.IProContentVMsFactory, ProPresenter.ViewModels.ProContent.ProContentVMsFactory>]

	public interface IViewModelsServiceProviderModule
	{
		// Builds a new cue view model factory on each resolve. The factory receives the resource
		// service's LibraryCollection, read at this moment, instead of the resource service
		// itself, so it keeps whichever collection was current when it was built. The signal
		// provider parameter is resolved through GetAPlaySignalProvider. Every factory made here
		// therefore shares the single CoreAPlaySignalProvider singleton rather than receiving a
		// provider of its own. Every other argument passes through unchanged and in the same order
		// it arrives.
		public static IProPresenterCueVMFactory GetProPresenterCueVMFactory(
			IProPresenterResourceService resourceService,
			IMessageDialogService messageDialogService,
			ILocalization localization,
			IPresentationAvailability availability,
			ILogger logger,
			ProPresenter.DO.APlay.IAPlaySignalProvider signalProvider )
		=> new ProPresenterCueVMFactory( resourceService.LibraryCollection, messageDialogService, localization, availability, logger, signalProvider );

		// The Action opens the account settings. It is looked up by the name of
		// IRegistrationServiceProviderModule.ShowRegistrationSettingsKey, so it must be registered under exactly that
		// name elsewhere in the container.
		public static IStickerSignInDialogService GetStickerSignInDialogService( ILocalization localization, [FromNamedServices(ProPresenter.Registration.DependencyInjection.IRegistrationServiceProviderModule.ShowRegistrationSettingsKey)] Action showAccountSettings )
		=> new StickerSignInDialogService( localization, showAccountSettings );

		// The activation banner opens the registration through the named account-settings Action.
		public static ProPresenter.UI.ViewModels.Registration.Banners.IBannersVM GetBannersVM(
			IRegistrationStateProvider registrationStateProvider,
			ILocalization localization,
			[FromNamedServices(ProPresenter.Registration.DependencyInjection.IRegistrationServiceProviderModule.ShowRegistrationSettingsKey)] Action showAccountSettings,
			ProPresenter.DO.Updates.IAppUpdateService appUpdateService )
		=> new ProPresenter.ViewModels.Registration.Banners.BannersVM( registrationStateProvider, localization, showAccountSettings, appUpdateService );

		// A new prompt is built on each resolve, since the entry is Transient. It takes the same
		// named account-settings Action that the sticker sign-in dialog and the banners take, so
		// all three invoke one shared delegate. The registration operation factory arrives as a
		// Func, so it is obtained only when the prompt invokes that delegate, not when the prompt
		// is constructed. Any cost or failure in producing that factory therefore moves to the
		// moment of the call. The six arguments reach the constructor in the same order in which
		// they arrive here.
		public static IWorkspaceUnavailablePrompt GetWorkspaceUnavailablePrompt(
			IMessageDialogService messageDialogService,
			ILocalization localization,
			[FromNamedServices(ProPresenter.Registration.DependencyInjection.IRegistrationServiceProviderModule.ShowRegistrationSettingsKey)] Action showAccountSettings,
			Func<IRegistrationOperationFactory> getRegistrationOperationFactory,
			IHyperlinkService hyperlinkService,
			IRegistrationWebResourceService registrationWebResourceService )
		=> new WorkspaceUnavailablePrompt(
			messageDialogService, localization,
			showAccountSettings, getRegistrationOperationFactory,
			hyperlinkService, registrationWebResourceService );

		// The settings pages read the network link view model under the contract of the settings pages.
		public static ProPresenter.UI.ViewModels.Settings.Pages.INetworkLinkVM GetSettingsNetworkLinkVM( NetworkLinkVM vm ) => vm;

		// One signal provider: the core's send-data responses feed the same one the cue view models read.
		public static ProPresenter.DO.APlay.IAPlaySignalProvider GetAPlaySignalProvider( CoreAPlaySignalProvider provider ) => provider;

		// Returns its argument unchanged. The ICaptureController, ICaptureService and IResiService
		// entries all name this method, and its parameter resolves to the Singleton
		// CaptureController, so all three contracts yield that one object. For example, a view
		// model that asks for ICaptureService and another that asks for IResiService receive the
		// same controller and see the same state. The return type is CaptureController, so these
		// registrations rely on that class implementing each of the three interfaces. A change to
		// the singleton's class has to keep all three implemented, or the generated provider no
		// longer fits those entries.
		public static CaptureController GetCaptureController( CaptureController controller )
		=> controller;

		// The crash directory is read from the static Pro.Reporting.Stargazer.LastCrashOutputFolder,
		// not injected from the container. This is why the view model is built by a factory. As a
		// singleton, it is constructed once, on first resolve.
		// MainLayoutVM reads the feedback form under the older contract of the same form: one shared view model.
		public static ProPresenter.UI.ViewModels.IFeedbackVM GetRootFeedbackVM( ProPresenter.UI.ViewModels.FeedbackCrash.IFeedbackVM vm ) => (FeedbackVM)vm;

		// Builds the crash-reporting view model with thirteen constructor arguments, twelve of
		// them resolved from the container. The static crash folder is inserted between the
		// registration state provider and the file system, so the constructor's argument order
		// differs from this method's parameter list. The folder value is read only during this
		// single call. A crash output folder that is set after the first resolve is therefore
		// never seen by the view model. The attachment view model factory it receives has a
		// Transient entry, so this view model holds its own instance of that factory.
		public static ICrashReportingVM GetCrashReportingVM(
			ILogger logger,
			IUserFeedbackConsumer apiConsumer,
			IRegistrationStateProvider registrationStateProvider,
			IFileSystem fileSystem,
			IUserAttachmentVMFactory userAttachmentVMFactory,
			IInternetAccessCheck internetAccessCheck,
			IAttachmentsUploader attachmentsUploader,
			IAttachmentUploadJobFactory attachmentUploadJobFactory,
			DO.Settings.IGeneral general ,
			IHyperlinkService hyperlinkService,
			IMessageDialogService messageDialogService,
			Pro.Common.FileSystem.IFileWatcherFactory fileWatcherFactory )
		=> new CrashReportingVM( logger,
			apiConsumer,
			registrationStateProvider,
			Pro.Reporting.Stargazer.LastCrashOutputFolder,
			fileSystem,
			userAttachmentVMFactory,
			internetAccessCheck,
			attachmentsUploader,
			attachmentUploadJobFactory,
			general,
			hyperlinkService,
			messageDialogService, fileWatcherFactory );

		// Builds the single windowed output view model. Only the WindowMenu group of the input
		// actions is passed on, not the whole input action map. That property is read once here,
		// so if the map later returns a different group, the view model does not see it. The
		// constructor takes the output screen factory last, after the menu, although the factory
		// is the second parameter of this method. The factory has a Transient entry, so this view
		// model receives its own factory instance and shares it with no other consumer.
		public static IWindowedOutputVM GetWindowdOutputVM( IProCoreInstance proCore, IOutputScreenVMFactory factory, IInputActions inputActions )
		=> new WindowedOutputVM( proCore, inputActions.WindowMenu, factory );

		// Builds a new editor service on each resolve. The output service is not passed as a
		// whole. Its OutputController and OutputRepository are read here and passed as two
		// separate arguments, so the editor service keeps the controller and repository that were
		// current when it was constructed. The paste strategy has a Singleton entry, so every
		// editor service built here shares one paste strategy and any state that strategy keeps
		// between pastes. The remaining dependencies pass through unchanged, in their parameter
		// order.
		public static IEditorService GetEditorService(
			IInternalCoreManager coreManager,
			IOutputService outputService,
			IPasteStrategy pasteStrategy,
			IMetadataLoader metadataLoader,
			IUiDispatcher uiDispatcher,
			ITriggeringFactory triggeringFactory )
		=> new EditorService(
			coreManager,
			outputService.OutputController,
			outputService.OutputRepository,
			pasteStrategy,
			metadataLoader,
			uiDispatcher,
			triggeringFactory );

		// Builds a new FillMediaProvider on each resolve. The file filter provider and the
		// settings object are not passed themselves; two lambdas are passed instead, and each
		// reads its value when the provider calls it rather than now. The first lambda returns the
		// filter provider's current VisualFilter. The second returns CommonPaths.MediaAssets while
		// ManageMediaAutomatically is true and null while it is false. For example, if that
		// setting is turned off after the provider exists, the next call yields null without the
		// provider being rebuilt. The validator resolves to FillMediaValidator through its own
		// Transient entry.
		public static IMediaProvider GetMediaProvider(
			IMediaValidator mediaValidator,
			DO.Settings.IAdvanced advanced,
			IImportProcessFactory importProcessFactory,
			IMediaFactory mediaFactory,
			IFileFilterProvider fileFilterProvider )
		=> new FillMediaProvider( mediaValidator, importProcessFactory, mediaFactory, () => fileFilterProvider.VisualFilter, () => advanced.ManageMediaAutomatically ? CommonPaths.MediaAssets : null );

		// Hands out the playlist template collection held on the static DataVault instead of
		// constructing one. As a Transient entry, it reads the property again on each resolve. If
		// DataVault later holds a different collection, consumers resolved afterwards get the new
		// one, while earlier consumers keep the collection they were given. A consumer resolved
		// before DataVault has been given its templates receives whatever the property returns at
		// that moment, including null.
		public static PlaylistTemplateCollection GetPlaylistTemplateCollection() => DataVault.PlaylistTemplates;

		// No class implements IPrintPrompt, so, as in the automation's print window, a print with
		// no target does nothing and asks nothing.
		public static ProPresenter.UI.ViewModels.IPrintVM GetPrintVM(IApp app, Pro.Common.ErrorReporting.IErrorReporter errorReporter) =>
			new PrintVM(app, errorReporter, null);

		// The search window's pages, in the order its tabs show them.
		// The running program's library asks the import prompts to add into its playlists (initializeImportPrompt).
		public static ProPresenter.UI.ViewModels.Library.ILibraryVM GetLibraryVM(
			ProPresenter.Controller.ICoreManager manager, ProPresenter.UI.ViewModels.IPlaylistTemplateCollectionVM playlistTemplatesVM,
			Pro.Common.MessageService.IMessageService messageService, ProPresenter.DO.ProContent.IProContentDownloader proContentDownloader,
			ProPresenter.DO.IThemeService themeService, ProPresenter.DO.Settings.IApp app, ILibraryService libraryService,
			ProPresenter.Controller.ITriggeringFactory triggeringFactory, ProPresenter.DO.Presentation.IPresentationFactory presentationFactory,
			ProPresenter.DO.IProPresenterResourceService resourceService, ProPresenter.Data.Crdt.ILibraryDeletionService libraryDeletionService,
			ProPresenter.Controller.ITimelineManager timelineManager, ProPresenter.ViewModels.Library.ILibraryPrompt prompt,
			ProPresenter.DO.Import.IImportProcessFactory importProcessFactory, Pro.Entity.IEntityFactory entityFactory,
			Pro.UI.Utility.IFileSelectorService fileSelectorService, Pro.Common.FileSystem.IFileFilterProvider fileFilterProvider,
			ProPresenter.DO.Playlists.IProPresenterCueFactory cueFactory, Pro.Common.Logging.ILogger logger,
			Pro.UI.DialogService.IMessageDialogService messageDialogService,
			ProPresenter.ViewModels.Library.IPowerPointImportOptionsDialog powerPointImportOptionsDialog,
			ProPresenter.UI.ViewModels.Library.Cue.IProPresenterCueVMFactory cueVMFactory, ProPresenter.DO.Settings.IGeneral general,
			Pro.Common.Dispatcher.IUiDispatcher uiDispatcher, Pro.Common.Utility.IInternetAccess internetAccess,
			Pro.Localization.Services.ILocalization localization, Pro.Common.FeatureFlag.IFlagService flagService,
			ProPresenter.DO.Media.HlsStream.IHlsStreamWindowProvider hlsStreamWindowProvider,
			Pro.CoreApplication.Workspace.ICloudWorkspaceService cloudWorkspaceService,
			ProPresenter.DO.Documents.IDocumentLifecycleService documentLifecycleService,
			Pro.Common.ErrorReporting.IErrorReporter errorReporter, Pro.CoreApplication.Document.IDocumentService documentService )
		=> new ProPresenter.ViewModels.Library.LibraryVM( manager, playlistTemplatesVM, messageService, proContentDownloader, themeService, app,
			libraryService, triggeringFactory, presentationFactory, resourceService, libraryDeletionService, timelineManager, prompt,
			importProcessFactory, entityFactory, fileSelectorService, fileFilterProvider, cueFactory, logger, messageDialogService,
			powerPointImportOptionsDialog, cueVMFactory, general, uiDispatcher, internetAccess, localization, flagService,
			hlsStreamWindowProvider, true, cloudWorkspaceService, documentLifecycleService, errorReporter, documentService );

		// Builds the single quick search view model from the three search page view models. Each
		// page has a Singleton entry, so the quick search view model holds the same page instances
		// that any other consumer of LibrarySearchPageVM, SongSelectSearchPageVM or
		// MultiTracksSearchPageVM receives. State changed through one path therefore shows up
		// through the other. The search services behind the pages have Transient entries, so each
		// page gets a service instance of its own rather than sharing one with the other pages.
		public static ProPresenter.UI.ViewModels.QuickSearch.IQuickSearchVM GetQuickSearchVM( IApp app, LibrarySearchPageVM library, SongSelectSearchPageVM songSelect, MultiTracksSearchPageVM multiTracks )
		=> new ProPresenter.ViewModels.QuickSearch.QuickSearchVM( app, library, songSelect, multiTracks );

		// The library service is built when a dialog first asks for it.
		public static ProPresenter.DO.Import.Results.IImportLocationSelectionDialogService GetImportLocationSelectionDialogService( Func<ILibraryService> getLibraryService )
		=> new ProPresenter.ViewModels.Import.ImportLocationSelectionDialogService( new Lazy<ILibraryService>( getLibraryService ) );

		// The images are exported from the cues selected in the library at the moment of each call.
		public static IExportImagesInteractor GetExportImagesInteractor( Func<IMainLayoutVM> getMainLayoutVM, IExportProcessFactory exportProcessFactory )
		=> new ExportImagesInteractor( () => ( getMainLayoutVM().LibraryVM as LibraryVM )?.SelectedActiveCues ?? Enumerable.Empty<ProPresenter.DO.Cues.IDocumentCue>(), exportProcessFactory );

		// Like the images, a ProDisplay export takes the cues selected in the library when it runs.
		public static IProDisplayExportInteractor GetProDisplayExportInteractor( Func<IMainLayoutVM> getMainLayoutVM, Pro.CoreApplication.ProDisplay.IProDisplayService proDisplayService,
			ProPresenter.DO.Export.ProDisplay.Preflight.IProDisplayPreflightAnalyzer preflightAnalyzer, IProDisplayExportWindowProvider windowProvider, Pro.Common.FeatureFlag.IFlagService flagService, ILogger logger )
		=> new ProDisplayExportInteractor( () => ( getMainLayoutVM().LibraryVM as LibraryVM )?.SelectedActiveCues ?? Enumerable.Empty<ProPresenter.DO.Cues.IDocumentCue>(),
			proDisplayService, preflightAnalyzer, windowProvider, flagService, logger );

		// The organization, the timers and the audience screens the data vault and the output configuration hold, read on each resolve.
		public static ProPresenter.DO.PCO.PCOOrganization GetPCOOrganization() => DataVault.PCOOrganization;

		// The input action groups the search pages bind their commands to.
		public static ProPresenter.DO.InputActionMap.IProPresenterGroup GetProPresenterGroup( ProPresenter.DO.InputActionMap.IInputActions inputActions ) => inputActions.ProCommon;

		// Exposes the CommonInputActions group of the input action map as a service of its own, in
		// the same way the method above exposes ProCommon. A consumer can therefore ask for just
		// that group instead of the whole map. The entry is Transient, so the property is read
		// again on each resolve and returns whichever group object the map holds at that moment.
		// Whether consumers share one group object depends on the map returning the same object
		// each time.
		public static Pro.UI.InputActions.CommonInputActionGroup GetCommonInputActions( ProPresenter.DO.InputActionMap.IInputActions inputActions ) => inputActions.CommonInputActions;

		// A plan is added as a playlist of the library; "open search" puts the item's name in the quick search.
		public static ProPresenter.UI.ViewModels.IPCOLiveVM GetPCOLiveVM(
			ProPresenter.Controller.ICoreManager manager,
			ProPresenter.DO.PCO.PCOOrganization organization,
			ProPresenter.UI.ViewModels.Library.ILibraryVM libraryVM,
			ProPresenter.UI.ViewModels.PCO.IAttachmentManagerVM attachmentManagerVM,
			Func<IMainLayoutVM> getMainLayoutVM,
			ProPresenter.DO.SongSelect.ISongSelectConsumer songSelectConsumer,
			Pro.Web.Cookies.ICookieManagerService cookieManagerService,
			IApp app,
			ProPresenter.DO.Librarian.ILibraryCollection libraryCollection,
			ProPresenter.DO.InputActionMap.IInputActions inputActions,
			IImportProcessFactory importProcessFactory,
			IMediaFactory mediaFactory,
			ProPresenter.DO.PCO.IMatchSongsInteractor matchSongsInteractor,
			IUiDispatcher uiDispatcher,
			IFileFilterProvider fileFilterProvider,
			ILinkFileSelectionService linkFileSelection,
			IDocumentLifecycleService documentLifecycleService,
			ILogger logger )
		=> new ProPresenter.ViewModels.PCOLiveVM( manager, organization,
			plan => ( (LibraryVM)libraryVM ).AddPCOPlaylist( plan ),
			libraryVM, attachmentManagerVM,
			text => getMainLayoutVM().QuickSearchVM.SearchText = text,
			songSelectConsumer, cookieManagerService, app, libraryCollection, inputActions, importProcessFactory, mediaFactory,
			matchSongsInteractor, uiDispatcher, fileFilterProvider, linkFileSelection, documentLifecycleService, logger );

		// Reaches through the resource service's TimerDocument to its Timers on each resolve, so
		// consumers get the collection of whichever timer document is current at that moment. If
		// the resource service swaps its timer document, view models resolved earlier keep the old
		// collection, while those resolved later get the new one. A null TimerDocument at resolve
		// time makes this throw a NullReferenceException rather than return null.
		public static ProPresenter.DO.Timer.ITimerCollection GetTimerCollection( IProPresenterResourceService resources ) => resources.TimerDocument.Timers;

		// Returns the audience screen arrangements held by the output configuration instead of
		// creating a collection. Consumers therefore share the configuration's own collection
		// object for as long as the property keeps returning it. The property is read on each
		// resolve, so if the configuration replaces its arrangements, only consumers resolved
		// afterwards receive the new collection.
		public static ProPresenter.DO.OutputConfiguration.AudienceScreenArrangementCollection GetAudienceScreens( ProPresenter.DO.OutputConfiguration.IOutputConfiguration outputConfiguration )
		=> outputConfiguration.AudienceArrangementScreens;
	}
}
