/*
 * Registers the application's services with the Jab source-generated container. The attributes
 * pull in the registrations of other modules, bind each service as a singleton or a transient, and
 * name static factory methods for the services that need extra arguments or a choice. Jab resolves
 * each factory method's parameters from the container. Two registrations behave differently from
 * the rest: the cloud diagnostics publisher depends on a feature flag, and IThemeCollection
 * resolves to the single ThemeCollection instance.
 */
using Jab;
using ProPresenter.DO.Actions.DependencyInjection;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Analytics.DependencyInjection;
using ProPresenter.DO.Analytics.Events.CloudDiagnostics;
using ProPresenter.DO.APlay;
using ProPresenter.DO.Audio;
using ProPresenter.DO.Bibles;
using ProPresenter.DO.Cache;
using ProPresenter.DO.Cache.DependencyInjection;
using ProPresenter.DO.Capture.DependencyInjection;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.CloudOnboarding;
using ProPresenter.DO.CommonPathsWrapper;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Downloads;
using ProPresenter.DO.Downloads.DependencyInjection;
using ProPresenter.DO.Export;
using ProPresenter.DO.Export.ProDisplay.DependencyInjection;
using ProPresenter.DO.Events;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.DependencyInjection;
using ProPresenter.DO.Import.Results;
using ProPresenter.DO.InputActionMap;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Masks;
using ProPresenter.DO.Media.DependencyInjection;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.OutputConfiguration.DependencyInjection;
using ProPresenter.DO.PanelViewSettings;
using ProPresenter.DO.PCO;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Resi.DependencyInjection;
using ProPresenter.DO.ProContent.DependencyInjection;
using ProPresenter.DO.Presentation.DependencyInjection;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Settings.Communication;
using ProPresenter.DO.Settings.DependencyInjection;
using ProPresenter.DO.SongSelect;
using ProPresenter.DO.TestPattern.DependencyInjection;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Themes.DependencyInjection;
using ProPresenter.DO.Transitions;
using ProPresenter.DO.Updates.DependencyInjection;
using ProPresenter.DO.Web;
using ProPresenter.DO.Workspaces;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.DO;
using Pro.Entity.Persistence;
using Pro.Interprocess;
using Pro.ssAPI;

namespace ProPresenter.DO.DependencyInjection;

// Import entries merge other modules into this container. A Singleton entry builds one instance
// per container, and a Transient entry builds a new one on every resolution. Factory = nameof(...)
// makes Jab call the named static method below rather than a constructor, with the method's
// parameters supplied by the container.
[ServiceProviderModuleAttribute]
[Import<IOutputConfigurationServiceProviderModule>]
[Import<IProPresenterDOImportServiceProviderModule>]
[Import<IMediaServiceProviderModule>]
[Import<ISettingsServiceProviderModule>]
[Import<IPresentationServiceProviderModule>]
[Import<IActionsServiceProviderModule>]
[Import<ICaptureServiceProviderModule>]
[Import<IThemesServiceProviderFactory>]
[Import<IAnalyticsServiceProviderModule>]
[Import<IProContentServiceProvicerModule>]
[Import<ICacheServiceProviderModule>]
[Import<IDownloadsServiceProviderModule>]
[Import<IResiServiceProviderModule>]
[Import<ITestPatternServiceProvicerModule>]
[Import<IUpdatesServiceProviderModule>]
[Import<IProDisplayServiceProviderModule>]
[Singleton<IAPlayServiceCatalog, CoreAPlayServiceCatalog>]
[Singleton<IAPlayServiceImporter, CoreAPlayServiceImporter>]
[Singleton<IAPlayPlaylistRefresher, APlayPlaylistRefresher>]
[Singleton<IAPlayServiceVersions, APlayServiceVersionsStore>]
[Singleton<APlayUpdateStatus>]
[Singleton<IChangeDirectoryPrompt, ChangeDirectoryPrompt>]
[SingletonAttribute<IWorkspacePathProvider>(Factory = nameof(CreateWorkspacePathProvider))]
[SingletonAttribute<ICloudDiagnosticsPublisher>(Factory = nameof(CreateCloudDiagnosticsPublisher))]
[Transient<IFileService, FileService>]
[Transient<IFileCreator, FileCreator>]
[Singleton<IApplicationEventPublisher, ApplicationEventPublisher>]
[Singleton<IApplicationLaunchEventPublisher, ApplicationLaunchEventPublisher>]
[Singleton<IMessages<AppMessages>, Messages<AppMessages>>]
[Transient<IWebSourceProvider, WebSourceProvider>]
[Singleton<IBibleProvider, BibleProvider>]
[Singleton<IThemeRepo, ThemeRepo>]
[Transient<ILibraryPlaylistRepo, LibraryPlaylistRepo>]
[Transient<IVisualPlaylistRepo, VisualPlaylistRepo>]
[Singleton<ITransitionPreviewImageLoader>(Factory = nameof(CreateTransitionPreviewImageLoader))]
[Transient<IProPresenterResourceService, ProPresenterResourceService>]
[Singleton<IDocumentLifecycleService, DocumentLifecycleService>]
[Singleton<IPresentationAvailability, PresentationAvailability>]
[Singleton<IDocumentRelocator, DocumentRelocator>]
[Transient<IDownloadItemFactory, DownloadItemFactory>]
[Singleton<ISongSelectConsumer, SongSelectConsumer>]
[Transient<IBitmapImageDecoder, BitmapImageDecoder>]
[Singleton<IMultiTracksConsumer, MultiTracksConsumer>]
[Singleton<IPCOUpdater, PCOUpdater>]
[Transient< ThumbnailViewSettings>]
[Singleton<IExportProcessFactory, ExportProcessFactory>]
[Singleton<IInputActions, InputActions>]
[Transient<IMediaImportService, MediaImportService>]
[Singleton<IProPresenterDOFactoryProvider, ProPresenterDOFactoryProvider>]
[Singleton<ICommonPathsWrapper, CommonPathsWrapper.CommonPathsWrapper>]
[Singleton<IWorkspaceService, WorkspaceService>]
[Transient<IWorkspaceInspectionService, WorkspaceInspectionService>]
[Transient<ICloudConversionService, CloudConversionService>]
[Transient<ICloudWorkspaceSeatService, CloudWorkspaceSeatService>]
[Singleton<INoSeatsAlertOwnership, NoSeatsAlertOwnership>]
[Transient<ICloudSyncActivationGate, CloudSyncActivationGate>]
[Singleton<ICloudOnboardingService, CloudOnboardingService>]
[Transient<IProPresenterCueFactory, ProPresenterCueFactory>]
[Singleton<IScreenArrangementFactory, ScreenArrangementFactory>]
[SingletonAttribute<IBibleDataStore>(Factory = nameof(CreateBibleDataStore))]
[Transient<IImportHelperServices, ImportHelperServices>]
[Transient<IMatchSongsInteractor, MatchSongsInteractor>]
[Singleton<ThemeCollection>]
[Transient<IThemeCollection>(Factory = nameof(GetThemeCollectionRedirect))]
[Singleton<IMaskCollection, MaskCollection>]
[Singleton<ILiveVideoInputCollection, LiveVideoInputCollection>]
[Singleton<IAudioInputCollection, AudioInputCollection>]
[Singleton<ICommunications, Communications>]
public interface IProPresenterDOServiceProviderModule
{
    // Because the value comes from nameof, the key string always equals the constant's own
    // identifier.
    const string WhatsNewContentProviderFromJsonFileContentKey = nameof(WhatsNewContentProviderFromJsonFileContentKey);

    // The publisher is registered as a singleton, so this choice is made once, when the publisher
    // is first resolved. Turning the flag on or off later does not change which publisher the
    // container hands out.
    public static ICloudDiagnosticsPublisher CreateCloudDiagnosticsPublisher(IFlagService flagService,
                                                                             ICollaborationPeerIdProvider peerIdProvider,
                                                                             IWorkspaceService workspaceService)
    {
        // When the flag is off, a no-op publisher is returned. Consumers still get a non-null
        // ICloudDiagnosticsPublisher and do not need a null check.
        if (!flagService.IsFlagEnabled(Flag.CloudDiagnosticsEvents))
            return new NullCloudDiagnosticsPublisher();

        return new CloudDiagnosticsPublisher(peerIdProvider, workspaceService);
    }

    // The method takes no parameters, so the store depends on nothing in the container. It is
    // always rooted at CommonPaths.Bibles.
    public static IBibleDataStore CreateBibleDataStore()
        => new BibleDataStore(CommonPaths.Bibles);

    // The file system, logger and decoder come from the container. The previews folder is the
    // fixed ResourcePaths.TransitionPreviews, which is why this service needs a factory rather
    // than a plain constructor binding.
    public static ITransitionPreviewImageLoader CreateTransitionPreviewImageLoader(
        System.IO.Abstractions.IFileSystem fileSystem,
        ILogger logger,
        IBitmapImageDecoder decoder)
        => new TransitionPreviewImageLoader(fileSystem, logger, decoder, ResourcePaths.TransitionPreviews);

    // The fixed "Configuration" argument cannot be resolved from the container, so the provider is
    // built here, with the registered change-directory prompt passed in.
    public static IWorkspacePathProvider CreateWorkspacePathProvider(IChangeDirectoryPrompt changeDirectoryPrompt)
        => new WorkspacePathProvider("Configuration", changeDirectoryPrompt);

    // An identity redirect. ThemeCollection is a singleton, so this transient factory receives
    // that same instance on every call. Every IThemeCollection consumer therefore shares one
    // collection instead of getting a new one each time.
    public static ThemeCollection GetThemeCollectionRedirect(ThemeCollection themes) => themes;
}
