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
	// A Transient entry gives a new object on every resolve, while a Singleton entry gives one
	// shared object for the life of the container. The settings module is imported so that its
	// registrations can satisfy parameters of the services declared here.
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
	[Transient<ITimecodeItemVMFactory, TimecodeItemVMFactory>]
	[Singleton<ITimecodeVM, TimecodeVM>]
	[Transient<IHeaderContentContextMenuVM, HeaderContentContextMenuVM>]
	[Singleton<IMultiTracksAuthorizationInteractor, MultiTracksAuthorizationInteractor>]
	[Transient<IMultiTracksOverlayVM, MultiTracksOverlayVM>]
	[Singleton<IWorkspaceSwitchValidator, WorkspaceSwitchValidator>]
	[Transient<IProDisplayAccessRequiredVM, ProDisplayAccessRequiredVM>]
	[Transient<IProDisplayExportWindowProvider, ProDisplayExportWindowProvider>]
	[Transient<IHlsStreamWindowProvider, HlsStreamWindowProvider>]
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
	[Singleton<IWorkspaceCollectionVM, WorkspaceCollectionVM>]
	[Transient<IWorkspaceDeletedPrompt, WorkspaceDeletedPrompt>]
	[Transient<IWorkspaceForcedLocalPrompt, WorkspaceForcedLocalPrompt>]
	[Singleton<ProPresenter.UI.CloudOnboarding.ICloudOnboardingWindowProvider, ProPresenter.ViewModels.CloudOnboarding.CloudOnboardingWindowProvider>]
	[Singleton<APlayImportProgressPresenter>]
	[Singleton<ProPresenter.DO.CloudOnboarding.IUnavailableSmartPlaylistMediaNotice, UnavailableSmartPlaylistMediaNotice>]
	// Asked for by MainLayoutVM.
	[Singleton<ProPresenter.UI.ViewModels.IPlaylistTemplateCollectionVM, ProPresenter.ViewModels.PlaylistTemplateCollectionVM>]
	[Singleton<ProPresenter.UI.ViewModels.IExportVM, ProPresenter.ViewModels.Export.ExportVM>]
	[Singleton<ProPresenter.UI.ViewModels.Export.IProDisplayExportVM, ProPresenter.ViewModels.Export.ProDisplayExportVM>]
	[Singleton<ProPresenter.UI.ViewModels.IAudioLibraryVM, ProPresenter.ViewModels.AudioLibraryVM>]
	[Singleton<ProPresenter.UI.ViewModels.MediaLibrary.IMediaLibraryVM, ProPresenter.ViewModels.MediaLibrary.MediaLibraryVM>]
	[Singleton<ProPresenter.UI.ViewModels.Bibles.IBiblesVM, ProPresenter.ViewModels.Bibles.BiblesVM>]
	[Singleton<ProPresenter.UI.ViewModels.IPCOLiveVM, ProPresenter.ViewModels.PCOLiveVM>]
	[Singleton<ProPresenter.UI.ViewModels.IAPlayServiceImportVM, ProPresenter.ViewModels.APlayServiceImportVM>]
	[Singleton<ProPresenter.UI.ViewModels.ICalendarVM, ProPresenter.ViewModels.Calendar.CalendarVM>]
	[Singleton<ProPresenter.UI.ViewModels.IStageVM, ProPresenter.ViewModels.StageVM>]
	[Singleton<ProPresenter.UI.ViewModels.IOutputVM, ProPresenter.ViewModels.OutputVM>]
	[Singleton<ProPresenter.UI.ViewModels.ITimerCollectionVM, ProPresenter.ViewModels.TimerCollectionVM>]
	[Singleton<ProPresenter.UI.ViewModels.IPropsVM, ProPresenter.ViewModels.PropsVM>]
	[Singleton<ProPresenter.UI.ViewModels.Props.IPropGroupCollectionVM, ProPresenter.ViewModels.Props.PropGroupCollectionVM>]
	[Singleton<ProPresenter.UI.ViewModels.IQuickEditVM, ProPresenter.ViewModels.QuickEdit.QuickEditVM>]
	[Singleton<ProPresenter.UI.ViewModels.ICueInspectorVM, ProPresenter.ViewModels.CueInspectorVM>]
	[Singleton<ProPresenter.UI.ViewModels.ITextStyleVM, ProPresenter.ViewModels.TextStyleVM>]
	[Singleton<ProPresenter.UI.ViewModels.TestPattern.ITestPatternVM, ProPresenter.ViewModels.TestPattern.TestPatternVM>]
	[Singleton<ProPresenter.UI.ViewModels.LooksDialog.ILooksDialogVM, ProPresenter.ViewModels.LooksDialog.LooksDialogVM>]
	[Singleton<ProPresenter.UI.ViewModels.QuickSearch.IQuickSearchVM, ProPresenter.ViewModels.QuickSearch.QuickSearchVM>]
	[Singleton<ProPresenter.UI.ViewModels.IImportDocumentVM, ProPresenter.ViewModels.ImportDocumentVM>]
	[Singleton<ProPresenter.UI.ViewModels.IMultiTracksImportDialogVM, ProPresenter.ViewModels.MultiTracksImportDialogVM>]
	[Singleton<ProPresenter.UI.ViewModels.IToolBarVM, ProPresenter.ViewModels.ToolBarVM>]
	[Singleton<ProPresenter.UI.ViewModels.ICaptureVM, ProPresenter.ViewModels.Capture.CaptureVM>]
	[Singleton<ProPresenter.UI.ViewModels.Macros.IMacroGroupCollectionVM, ProPresenter.ViewModels.Macros.MacroGroupCollectionVM>]
	[Singleton<ProPresenter.UI.ViewModels.IClearGroupCollectionVM, ProPresenter.ViewModels.ClearGroupCollectionVM>]
	[Singleton<ProPresenter.UI.ViewModels.Downloads.IDownloadsVM, ProPresenter.ViewModels.Downloads.DownloadsVM>]

	public interface IViewModelsServiceProviderModule
	{
		// The factory receives only the LibraryCollection of the resource service, read once when
		// it is resolved. Each transient resolve reads it again.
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

		// This uses the same named account-settings Action as the sticker sign-in dialog. The
		// registration operation factory is passed as a Func, so it is resolved only when the
		// prompt invokes it, not while the prompt is being built.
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

		// CaptureController is registered once as a singleton, and this factory returns the
		// instance it is given. ICaptureController, ICaptureService and IResiService are all
		// mapped through it, so all three resolve to that one shared controller. Mapping those
		// interfaces straight to the type as transients would build a separate controller for each
		// one and split the capture state.
		// The settings pages read the network link view model under the contract of the settings pages.
		public static ProPresenter.UI.ViewModels.Settings.Pages.INetworkLinkVM GetSettingsNetworkLinkVM( NetworkLinkVM vm ) => vm;

		// One signal provider: the core's send-data responses feed the same one the cue view models read.
		public static ProPresenter.DO.APlay.IAPlaySignalProvider GetAPlaySignalProvider( CoreAPlaySignalProvider provider ) => provider;

		public static CaptureController GetCaptureController( CaptureController controller )
		=> controller;

		// The crash directory is read from the static Pro.Reporting.CrashFeedback.DirectoryPath,
		// not injected from the container. This is why the view model is built by a factory. As a
		// singleton, it is constructed once, on first resolve.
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
			Pro.Reporting.CrashFeedback.DirectoryPath,
			fileSystem,
			userAttachmentVMFactory,
			internetAccessCheck,
			attachmentsUploader,
			attachmentUploadJobFactory,
			general,
			hyperlinkService,
			messageDialogService, fileWatcherFactory );

		// Only the WindowMenu of the input actions reaches the view model. The constructor also
		// takes its arguments in a different order from this method: core, window menu, then
		// factory.
		public static IWindowedOutputVM GetWindowdOutputVM( IProCoreInstance proCore, IOutputScreenVMFactory factory, IInputActions inputActions )
		=> new WindowedOutputVM( proCore, inputActions.WindowMenu, factory );

		// The output service is split into its controller and its repository, because
		// EditorService takes them separately. Both are read when the service is resolved. Since
		// this is transient, every resolve reads them again.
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

		// Both delegates run again each time the provider calls them, not once at resolve time. A
		// later change to the visual filter or to ManageMediaAutomatically is picked up without
		// resolving the provider again. When automatic management is off, the asset path is null.
		public static IMediaProvider GetMediaProvider(
			IMediaValidator mediaValidator,
			DO.Settings.IAdvanced advanced,
			IImportProcessFactory importProcessFactory,
			IMediaFactory mediaFactory,
			IFileFilterProvider fileFilterProvider )
		=> new FillMediaProvider( mediaValidator, importProcessFactory, mediaFactory, () => fileFilterProvider.VisualFilter, () => advanced.ManageMediaAutomatically ? CommonPaths.MediaAssets : null );

		// This returns whatever DataVault.PlaylistTemplates holds at resolve time. Transient here
		// only means the property is read again on each resolve.
		public static PlaylistTemplateCollection GetPlaylistTemplateCollection() => DataVault.PlaylistTemplates;
	}
}
