/*
 * Declares a Jab compile-time service provider module that wires the document-object layer. The
 * Import attributes bring in the registrations of other feature modules. The Singleton and
 * Transient attributes map each service type either to an implementation or to a static factory on
 * this interface, named through Factory. A provider that imports this module gets its resolution
 * code generated at compile time, and each factory's parameters are resolved from the same
 * registrations. Singleton entries give one shared instance per provider, and transient entries
 * build a new object on each resolution.
 */
using Jab;
using ProPresenter.DO.APlay;
using ProPresenter.DO.Actions.DependencyInjection;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Analytics.DependencyInjection;
using ProPresenter.DO.Analytics.Events.CloudDiagnostics;
using ProPresenter.DO.Audio;
using ProPresenter.DO.Bibles;
using ProPresenter.DO.Cache;
using ProPresenter.DO.Cache.DependencyInjection;
using ProPresenter.DO.Capture.DependencyInjection;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.CloudOnboarding;
using ProPresenter.DO.Downloads;
using ProPresenter.DO.Downloads.DependencyInjection;
using ProPresenter.DO.Events;
using ProPresenter.DO.Export;
using ProPresenter.DO.Export.ProDisplay.DependencyInjection;
using ProPresenter.DO.Import.DependencyInjection;
using ProPresenter.DO.Import.Results;
using ProPresenter.DO.InputActionMap;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Masks;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.Media.DependencyInjection;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.OutputConfiguration.DependencyInjection;
using ProPresenter.DO.PanelViewSettings;
using ProPresenter.DO.ProContent.DependencyInjection;
using ProPresenter.DO.Presentation.DependencyInjection;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.PCO;
using ProPresenter.DO.Resi.DependencyInjection;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Settings.DependencyInjection;
using ProPresenter.DO.Settings.Communication;
using ProPresenter.DO.SongSelect;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Themes.DependencyInjection;
using ProPresenter.DO.TestPattern.DependencyInjection;
using ProPresenter.DO.Transitions;
using ProPresenter.DO.Updates.DependencyInjection;
using ProPresenter.DO.Web;
using ProPresenter.DO.Workspaces;
using ProPresenter.DO.Documents;
using Pro.Common.FeatureFlag;
using Pro.DO;
using Pro.Entity.Persistence;
using Pro.Interprocess;

namespace ProPresenter.DO.DependencyInjection
{
    /// <summary>
    /// ServiceProvider Module for Pro DO services..
    /// </summary>
    [ServiceProviderModule]
    [Import(typeof(IOutputConfigurationServiceProviderModule))]
    [Import(typeof(IProPresenterDOImportServiceProviderModule))]
    [Import(typeof(IMediaServiceProviderModule))]
    [Import(typeof(ISettingsServiceProviderModule))]
    [Import(typeof(IPresentationServiceProviderModule))]
    [Import(typeof(IActionsServiceProviderModule))]
    [Import(typeof(ICaptureServiceProviderModule))]
    [Import(typeof(IThemesServiceProviderFactory))]
    [Import(typeof(IAnalyticsServiceProviderModule))]
    [Import(typeof(IProContentServiceProvicerModule))]
    [Import(typeof(ICacheServiceProviderModule))]
    [Import(typeof(IDownloadsServiceProviderModule))]
    [Import(typeof(IResiServiceProviderModule))]
    [Import(typeof(ITestPatternServiceProvicerModule))]
    [Import(typeof(IUpdatesServiceProviderModule))]
    [Import(typeof(IProDisplayServiceProviderModule))]
    [Singleton(typeof(IAPlayServiceCatalog), typeof(CoreAPlayServiceCatalog))]
    [Singleton(typeof(IAPlayServiceImporter), typeof(CoreAPlayServiceImporter))]
    [Singleton(typeof(IAPlayPlaylistRefresher), typeof(APlayPlaylistRefresher))]
    [Singleton(typeof(IAPlayServiceVersions), typeof(APlayServiceVersionsStore))]
    [Singleton(typeof(ILocalThemeFoldersStore), typeof(LocalThemeFoldersStore))]
    [Singleton(typeof(APlayUpdateStatus))]
    [Singleton(typeof(IChangeDirectoryPrompt), typeof(ChangeDirectoryPrompt))]
    [Singleton(typeof(IWorkspacePathProvider),
        Factory = nameof(CreateWorkspacePathProvider))]
    [Singleton(typeof(ICloudDiagnosticsPublisher),
        Factory = nameof(CreateCloudDiagnosticsPublisher))]
    [Transient(typeof(IFileService), typeof(FileService))]
    [Transient(typeof(IFileCreator), typeof(FileCreator))]
    [Singleton(typeof(IApplicationEventPublisher), typeof(ApplicationEventPublisher))]
    [Singleton(typeof(IApplicationLaunchEventPublisher), typeof(ApplicationLaunchEventPublisher))]
    [Singleton(typeof(IMessages<AppMessages>), typeof(Messages<AppMessages>))]
    [Transient(typeof(IWebSourceProvider), typeof(WebSourceProvider))]
    [Singleton(typeof(IBibleProvider), typeof(BibleProvider))]
    [Singleton(typeof(IThemeRepo), typeof(ThemeRepo))]
    [Singleton(typeof(IThemeService), typeof(ThemeService))]
    [Transient(typeof(ILibraryPlaylistRepo), typeof(LibraryPlaylistRepo))]
    [Transient(typeof(IVisualPlaylistRepo), typeof(VisualPlaylistRepo))]
    [Singleton(typeof(ITransitionPreviewImageLoader),
        Factory = nameof(CreateTransitionPreviewImageLoader))]
    [Transient(typeof(IProPresenterResourceService), typeof(ProPresenterResourceService))]
    [Singleton(typeof(IDocumentLifecycleService), typeof(DocumentLifecycleService))]
    [Singleton(typeof(IPresentationAvailability), typeof(PresentationAvailability))]
    [Singleton(typeof(IDocumentRelocator), typeof(DocumentRelocator))]
    [Transient(typeof(IDownloadItemFactory), typeof(DownloadItemFactory))]
    [Singleton(typeof(ISongSelectConsumer), typeof(SongSelectConsumer))]
    [Transient(typeof(IBitmapImageDecoder), typeof(BitmapImageDecoder))]
    [Singleton(typeof(IMultiTracksConsumer), typeof(MultiTracksConsumer))]
    [Singleton(typeof(IPCOUpdater), typeof(PCOUpdater))]
    [Transient(typeof(ThumbnailViewSettings))]
    [Singleton(typeof(IExportProcessFactory), typeof(ExportProcessFactory))]
    [Singleton(typeof(IInputActions), typeof(InputActions))]
    [Transient(typeof(IMediaImportService), typeof(MediaImportService))]
    [Singleton(typeof(IProPresenterDOFactoryProvider), typeof(ProPresenterDOFactoryProvider))]
    [Singleton(typeof(ICoreThemeCueApplier), typeof(CoreThemeCueApplier))]
    [Singleton(typeof(ProPresenter.DO.CommonPathsWrapper.ICommonPathsWrapper), typeof(ProPresenter.DO.CommonPathsWrapper.CommonPathsWrapper))]
    [Singleton(typeof(IWorkspaceService), typeof(WorkspaceService))]
    [Transient(typeof(ICloudConversionService), typeof(CloudConversionService))]
    [Transient(typeof(ICloudWorkspaceSeatService), typeof(CloudWorkspaceSeatService))]
    [Singleton(typeof(INoSeatsAlertOwnership), typeof(NoSeatsAlertOwnership))]
    [Transient(typeof(ICloudSyncActivationGate), typeof(CloudSyncActivationGate))]
    [Singleton(typeof(ICloudOnboardingService), typeof(CloudOnboardingService))]
    [Transient(typeof(IProPresenterCueFactory), typeof(ProPresenterCueFactory))]
    [Singleton(typeof(IScreenArrangementFactory), typeof(ScreenArrangementFactory))]
    [Singleton(typeof(IBibleDataStore),
        Factory = nameof(CreateBibleDataStore))]
    [Transient(typeof(IMatchSongsInteractor), typeof(MatchSongsInteractor))]
    [Singleton(typeof(ThemeCollection))]
    [Singleton(typeof(IThemeFolderOrganizer), typeof(ThemeFolderOrganizer))]
    [Transient(typeof(IThemeCollection), Factory = nameof(GetThemeCollectionRedirect))]
    [Singleton(typeof(IMaskCollection), typeof(MaskCollection))]
    [Singleton(typeof(ILiveVideoInputCollection), typeof(LiveVideoInputCollection))]
    [Singleton(typeof(IAudioInputCollection), typeof(AudioInputCollection))]
    [Singleton(typeof(ICommunications), typeof(ProPresenter.DO.Settings.Communication.Communications))]
    [Singleton(typeof(global::ProPresenter.DO.Workspaces.IWorkspaceDocumentOrchestrator), typeof(global::ProPresenter.DO.Workspaces.WorkspaceDocumentOrchestrator))]
    [Singleton(typeof(global::Pro.Text.Fills.ITextFillMediaFactory), typeof(global::ProPresenter.DO.Media.TextFillMediaFactory))]
    [Singleton(typeof(global::ProPresenter.DO.CloudOnboarding.IWorkspaceInspectionService), typeof(global::ProPresenter.DO.CloudOnboarding.WorkspaceInspectionService))]
    [Singleton(typeof(global::ProPresenter.DO.Organization.IOrganizationConsumer), Factory = nameof(CreateOrganizationConsumer))]
    [Singleton(typeof(global::Pro.CoreApplication.Media.IMediaAnalyticsSender), typeof(global::ProPresenter.DO.Analytics.Events.MediaManagement.MediaAnalyticsSender))]
    public interface IProPresenterDOServiceProviderModule
    {
        /// <summary>
        /// Key to add a WhatsNewContentProvider from json file.
        /// </summary>
        public const string WhatsNewContentProviderFromJsonFileContentKey = "WhatsNewContentProviderFromJsonFileContentKey";

        // Chooses the diagnostics implementation from the CloudDiagnostics feature flag. When the
        // flag is on, it builds a CloudDiagnosticsPublisher over the peer-id provider and
        // workspace service; otherwise it returns a NullCloudDiagnosticsPublisher, whose
        // constructor takes nothing. The registration is a singleton, so the flag is read only
        // once, when the publisher is first resolved. A later change to the flag does not replace
        // the instance already handed out. The container supplies all three parameters before the
        // body runs, so they are resolved even when the flag is off.
        public static ICloudDiagnosticsPublisher CreateCloudDiagnosticsPublisher(
            IFlagService flagService,
            ICollaborationPeerIdProvider peerIdProvider,
            IWorkspaceService workspaceService) =>
            flagService.IsFlagEnabled(Flag.CloudDiagnostics)
                ? new CloudDiagnosticsPublisher(peerIdProvider, workspaceService)
                : new NullCloudDiagnosticsPublisher();

        // Takes no parameters, so nothing is resolved from the container. The fixed
        // CommonPaths.Bibles location is passed as the store's constructor argument once, when the
        // singleton is first built.
        public static IBibleDataStore CreateBibleDataStore() =>
            new BibleDataStore(CommonPaths.Bibles);

        // Combines three container-resolved services with the fixed
        // ResourcePaths.TransitionPreviews location. This module registers neither IFileSystem nor
        // ILogger, so the importing provider must get them from another registration.
        // IBitmapImageDecoder is registered transient, so this singleton loader receives its own
        // decoder instance and keeps it for its whole lifetime.
        public static ITransitionPreviewImageLoader CreateTransitionPreviewImageLoader(
                System.IO.Abstractions.IFileSystem fileSystem,
                Pro.Common.Logging.ILogger logger,
                IBitmapImageDecoder decoder) =>
            new TransitionPreviewImageLoader(fileSystem, logger, decoder,
                Pro.ssAPI.ResourcePaths.TransitionPreviews);

        // Pairs the fixed string "Configuration" with the change-directory prompt. Both
        // registrations are singletons, so every consumer of IWorkspacePathProvider shares one
        // provider. Through it they share the same prompt instance that any other service
        // resolving IChangeDirectoryPrompt receives.
        public static IWorkspacePathProvider CreateWorkspacePathProvider(
            IChangeDirectoryPrompt changeDirectoryPrompt) =>
            new WorkspacePathProvider("Configuration", changeDirectoryPrompt);

        // Forwards IThemeCollection to the singleton ThemeCollection registered above, so both
        // service types resolve to one object. The redirect is registered transient, so this
        // method runs on each IThemeCollection resolution, but it only returns the instance the
        // container passes in. A plain type mapping from IThemeCollection to ThemeCollection would
        // instead make the container construct a separate ThemeCollection for the interface.
        public static ThemeCollection GetThemeCollectionRedirect(ThemeCollection themes) => themes;

        /// <summary>
        /// The organization service signs in with the account's content authorization: the store and
        /// client information registered under the content module's keys.
        /// </summary>
        public static global::ProPresenter.DO.Organization.IOrganizationConsumer CreateOrganizationConsumer(
            global::Pro.Common.AuthenticatingApiConsumer.IAuthenticatingApiConsumerFactory consumerFactory,
            global::Pro.Common.FeatureFlag.IFlagService flagService,
            [FromNamedServices(ProPresenter.DO.ProContent.DependencyInjection.IProContentServiceProvicerModule.ProContentRegistrationAuthorizationStorageKey)] global::Pro.Common.OAuth.Authenticator.IOAuth2AuthorizationStore authorizationStorage,
            [FromNamedServices(ProPresenter.DO.ProContent.DependencyInjection.IProContentServiceProvicerModule.ProContentRegistrationAuthorizationInfoProviderKey)] global::Pro.Common.AuthenticatingApiConsumer.OAuth2.IOAuth2ClientInfoProvider clientInfoProvider,
            global::Pro.Common.HTTP.IRestClientFactory restClientFactory,
            global::Pro.Common.Logging.ILogger logger) =>
            new global::ProPresenter.DO.Organization.OrganizationConsumer(consumerFactory, flagService, authorizationStorage, clientInfoProvider, restClientFactory, logger);
    }
}
