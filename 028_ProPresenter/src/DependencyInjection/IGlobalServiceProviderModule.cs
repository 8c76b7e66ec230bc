/*
 * Wires the application's services into one Jab service-provider module. The attribute list maps
 * each interface or concrete type to an implementation or to a static factory method below, as a
 * singleton or a transient. Jab resolves each factory's parameters from the same container when
 * the service is first needed, and caches the result for singletons. Several factories build a
 * service from values on other services, such as the engine's collections on ssAPIOutput or the
 * output configuration's capture settings. Others hand back an existing singleton under a second
 * interface, so every interface shares one instance. ServiceProviderExtensions gives typed calls
 * over Jab's generated per-type provider interfaces.
 */
using System;
using System.IO.Abstractions;
using System.Reflection;
using Jab;
using Microsoft.IdentityModel.JsonWebTokens;
using ProPresenter.Automation;
using ProPresenter.Controller.Automation;
using ProPresenter.Controller.Media;
using ProPresenter.Controller.NetworkAPI.Receive;
using ProPresenter.Controller.Outputs;
using ProPresenter.Data.Crdt;
using ProPresenter.Data.DocumentData;
using ProPresenter.DO;
using ProPresenter.DO.Audio;
using ProPresenter.DO.Capture;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Events;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Masks;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.DO.Media.Services;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.PCO;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Repositories;
using ProPresenter.DO.Resi;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Updates;
using ProPresenter.DO.Workspaces;
using ProPresenter.Services;
using ProPresenter.Services.Automation;
using ProPresenter.ToastNotifications;
using ProPresenter.Updates;
using ProPresenter.Utility;
using ProPresenter.ViewModels;
using ProPresenter.ViewModels.ConnectedApps;
using ProPresenter.ViewModels.ProIntelligence;
using ProPresenter.Versioning;
using ProPresenter.WhatsNew;
using Pro.Common.Background;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using Pro.Common.OAuth.Authenticator;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.Common.ToastNotifications;
using Pro.Common.Utility;
using Pro.Common.Versioning;
using Pro.Common.Win32;
using Pro.CoreApplication;
using Pro.CoreApplication.Automation;
using Pro.CoreApplication.CoreInteraction;
using Pro.CoreApplication.FeatureFlag;
using Pro.DO;
using Pro.DO.Audio;
using Pro.DO.Transitions;
using Pro.DxDiagReport;
using Pro.Entity;
using Pro.Entity.Merged.Factory;
using Pro.Entity.Persistence;
using Pro.Imaging;
using Pro.Interprocess;
using Pro.Loro;
using Pro.Localization.Services;
using Pro.Reporting;
using Pro.SerializationInterop;
using Pro.UI.DialogService;

using Pro.Common.ErrorReporting;
using Pro.Common.FileSystem;
using Pro.Common.MessageService;
using Pro.Common.Startup;
using Pro.CoreApplication.Media.V2;
using Pro.CoreApplication.Workspace;
using ProPresenter.Continuation;
using ProPresenter.Data;
using ProPresenter.Data.Messages;
using ProPresenter.Data.StartupArguments;

using IMergedEntityFactory = Pro.Entity.Merged.Factory.IMergedEntityFactory;
using MergedEntityFactory = Pro.Entity.Merged.Factory.MergedEntityFactory;

namespace ProPresenter.DependencyInjection
{
    // Registration order and lifetime matter. Every IAutomationOperations line adds another
    // implementation of the same interface, and each one becomes its own singleton, so a
    // constructor asking for a collection of IAutomationOperations receives all of them. The two
    // IStartupArgumentsExecutor lines work the same way for transients. Where a concrete singleton
    // (AutomationClient, CoreWorkspaceSnapshotCatalog, ValuesFactory, ZipService,
    // AppContinuationService, DocumentUpdateProvider) is also exposed through a pass-through
    // factory, those interfaces resolve to that one instance. A Transient lifetime on a
    // pass-through factory only reruns the factory; it does not make a new object.
    [ServiceProviderModule]
    [Singleton(typeof(IInternetAccess), Factory = nameof(GetInternetAccessCheck))]
    [Singleton(typeof(AutomationClient))]
    [Singleton(typeof(AutomationSongHistory))]
    [Singleton(typeof(AutomationBehaviors))]
    [Singleton(typeof(AutomationElementStyles))]
    [Singleton(typeof(AutomationFileJobRunner))]
    [Singleton(typeof(AutomationPresentationPublisher))]
    [Singleton(typeof(AutomationTransitionLookup))]
    [Singleton(typeof(AutomationFileJobs), Factory = nameof(GetAutomationFileJobs))]
    [Singleton(typeof(IAutomationOperations), typeof(ArrangementOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(AudioInputOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(BibleOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(BinItemOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(CanvasElementOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(CaptureOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(FileExportOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(FileImportOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(FileOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(GeneratedPresentationOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(LabelOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(LibraryCopyOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(LibraryOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(MaskOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(MultiTracksOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(VelreRelOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(PlaylistExportOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(PlaylistItemOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(PlaylistOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(PlaylistPreflightOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(PrintOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(ScreenCaptureOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(ScreenOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(ShortcutOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(SlideDesignOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(SongSelectOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(StageLayoutOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(SupportOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(TestPatternOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(ThemeCreationOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(TimecodeOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(TransitionOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(UIOperations))]
    [Singleton(typeof(IAutomationOperations), typeof(VideoInputOperations))]
    [Singleton(typeof(IAutomationClient), Factory = nameof(GetAutomationClient))]
    [Singleton(typeof(ProIntelligenceVM))]
    [Singleton(typeof(IProIntelligenceWindowProvider), typeof(ProIntelligenceWindowProvider))]
    [Transient(typeof(ConnectedAppsVM))]
    [Singleton(typeof(IFileSystem), typeof(FileSystem))]
    [Singleton(typeof(Version), Factory = nameof(GetOsVersion), Name = OSVersionKey)]
    [Singleton(typeof(IAssemblyInfoProvider), Factory = nameof(GetAssemblyProvider))]
    [Singleton(typeof(IVersionInfoProvider), Factory = nameof(GetVersionInfoProvider))]
    [Singleton(typeof(IInstallFileExecutor), Factory = nameof(GetInstallFileExecutor))]


    [Transient(typeof(IImageDecoder), typeof(ImageDecoder))]
    [Singleton(typeof(IErrorPrompt), Factory = nameof(GetResiErrorPrompt))]
    [Singleton(typeof(ProPresenter.DO.Resi.ICrashRecovery), Factory = nameof(GetResiCrashRecovery))]
    [Transient(typeof(IDxDiagReaderFactory), typeof(DxDiagReaderFactory))]
    [Transient(typeof(IFeatureFactory), typeof(FeatureFactory))]
    [Singleton(typeof(IAppUpdateUserDialogService), typeof(AppUpdateUserDialogService))]
    [Singleton(typeof(IPortBindingFailureNotifier), typeof(PortBindingFailureNotifier))]
    [Transient(typeof(IAppInstallerFactory), typeof(AppInstallerFactory))]
    [Singleton(typeof(IPCOConsumer), Factory = nameof(GetPCOConsumer))]
    [Transient(typeof(IApplicationFailureMessageService), typeof(ApplicationFailureMessageService))]
    [Transient(typeof(IForcedShutdownMessageProvider), typeof(ForcedShutdownMessageProvider))]
    [Singleton(typeof(ICoreApplication), typeof(global::Pro.CoreApplication.CoreInteraction.CoreApplication))]
    [Transient(typeof(IApplicationExceptionFactory), typeof(ApplicationExceptionFactory))]
    [Singleton(typeof(IFeatureFlagService), typeof(FeatureFlagService))]
    [Singleton(typeof(IRestClientFactory), Factory = nameof(GetRestClientFactory))]
    [Singleton(typeof(ValuesFactory))]
    [Transient(typeof(ISimpleValuesFactory), Factory=nameof(GetValuesFactory))]
    [Transient(typeof(IEntityFactory), Factory=nameof(GetValuesFactory))]
    [Singleton(typeof(IMergedEntityFactory), typeof(MergedEntityFactory))]
    [Singleton(typeof(IDocumentFactory), Factory = nameof(GetDocumentFactory))]
    [Singleton(typeof(CoreWorkspaceSnapshotCatalog))]
    [Singleton(typeof(IAuthoritativeDocumentSnapshotProvider), Factory = nameof(GetAuthoritativeDocumentSnapshotProvider))]
    [Singleton(typeof(IWorkspaceGenerationProvider), Factory = nameof(GetWorkspaceGenerationProvider))]
    [Singleton(typeof(IEntityDocumentSyncerFactory), typeof(EntityDocumentSyncerFactory))]
    [Transient(typeof(ICollaborationPeerIdProvider), Factory = nameof(GetApp))]
    [Singleton(typeof(ICollectionStorage), typeof(CollectionStorage))]
    [Singleton(typeof(ILibraryDeletionService), typeof(LibraryDeletionService))]
    [Singleton(typeof(IDirectoryIdentityComparer), typeof(WindowsDirectoryIdentityComparer))]
    [Singleton(typeof(IDocumentDataArchiveService), typeof(DocumentDataArchiveService))]
    [Singleton(typeof(IEntityFileLockFactory), typeof(EntityFileLockFactory))]
    [Singleton(typeof(JsonWebTokenHandler))]
    [Singleton(typeof(IOutputRepository), Factory = nameof(GetOutputRepository))]
    [Singleton(typeof (IOutputConfiguration),  Factory = nameof(CreateOutputConfiguration))]
    [Singleton(typeof (IToastNotificationService), typeof (ToastNotificationService))]
    [Singleton(typeof (StagePresentation), Factory = nameof (CreateStagePresentation))]
    [Singleton(typeof (ILocalDocumentSyncerFactory),  typeof (LocalDocumentSyncerFactory))]
    [Transient(typeof(IMediaFactory), Factory=nameof(GetMediaFactory))]
    [Transient(typeof(IHlsStreamThumbnailLoader), typeof(HlsStreamThumbnailLoader))]
    [Transient(typeof(IHlsStreamUrlValidator), typeof(HlsStreamUrlValidator))]
    // The app-wide services of the parts below, which have no module of their own.
    [Singleton(typeof(ILogger), typeof(Logger))]
    [Singleton(typeof(IErrorReporter), typeof(LoggingErrorReporter))]
    [Singleton(typeof(IAsyncExecutor), typeof(AsyncExecutor))]
    [Singleton(typeof(IMessageService), typeof(MessageService))]
    [Singleton(typeof(IAfterStartupCompleteQueue), typeof(AfterStartupCompleteQueue))]
    [Singleton(typeof(ICurrentTime), typeof(CurrentTime))]
    [Singleton(typeof(ITimerFactory), typeof(TimerFactory))]
    [Singleton(typeof(IFileWatcherFactory), typeof(FileWatcherFactory))]
    [Singleton(typeof(IHyperlinkService), typeof(HyperlinkService))]
    [Singleton(typeof(ILocalization), typeof(global::Pro.Localization.Services.Localization))]
    [Singleton(typeof(ICloudWorkspaceService), typeof(CloudWorkspaceService))]
    [Singleton(typeof(IMediaServiceV2), typeof(MediaServiceV2))]
    [Singleton(typeof(global::Pro.Web.Services.IRegistrationWebResourceService), typeof(global::Pro.Web.Services.RegistrationWebResourceService))]
    [Singleton(typeof(global::Pro.DO.Triggering.IActionFactoryService), typeof(global::Pro.DO.Triggering.ActionFactoryService))]
    [Singleton(typeof(global::Pro.Common.Utility.IDebouncerFactory), typeof(global::Pro.Common.Utility.DebouncerFactory))]
    [Singleton(typeof(global::Pro.Common.Internet.IInternetAccessCheck), typeof(global::Pro.Common.Internet.InternetAccessCheckService))]
    [Singleton(typeof(global::Pro.Common.FileSystem.IFileFilterProvider), typeof(global::Pro.Common.FileSystem.FileFilterProvider))]
    [Singleton(typeof(global::Pro.Common.Delay.IDelayFactory), typeof(global::Pro.Common.Delay.DelayFactory))]
    [Singleton(typeof(global::Pro.Common.Downloads.IDownloadProcessFactory), typeof(global::Pro.Common.Downloads.DownloadProcessFactory))]
    [Singleton(typeof(global::Pro.Common.Downloads.IDownloadManager), typeof(global::Pro.Common.Downloads.DownloadManager))]
    [Singleton(typeof(global::Pro.Common.Security.IEmbeddedResourceReader), typeof(global::Pro.Common.Security.EmbeddedResourceReader))]
    [Singleton(typeof(global::Pro.Common.Network.INetworkChange), typeof(global::Pro.Common.Network.SystemNetworkChange))]
    [Singleton(typeof(global::Pro.Common.Concurrency.IStopwatchFactory), typeof(global::Pro.Common.Concurrency.StopwatchFactory))]
    [Singleton(typeof(global::Pro.Common.Concurrency.ISemaphoreFactory), typeof(global::Pro.Common.Concurrency.SemaphoreFactory))]
    [Singleton(typeof(global::Pro.Common.AuthenticatingApiConsumer.IAuthenticatingApiConsumerFactory), typeof(global::Pro.Common.AuthenticatingApiConsumer.AuthenticatingApiConsumerFactory))]
    [Singleton(typeof(global::Pro.Common.OAuth.Authenticator.IAuthenticatorFactory), typeof(global::Pro.Common.OAuth.Authenticator.AuthenticatorFactory))]
    [Singleton(typeof(global::Pro.CoreApplication.Document.IDocumentService), typeof(global::Pro.CoreApplication.Document.DocumentService))]
    [Singleton(typeof(global::Pro.CoreApplication.ThemeApply.ICoreThemeApplyService), typeof(global::Pro.CoreApplication.ThemeApply.CoreThemeApplyService))]
    [Singleton(typeof(global::Pro.Web.Services.IApiService), typeof(global::Pro.Web.Services.ApiService))]
    [Singleton(typeof(global::Pro.Web.Cookies.ICookieManagerService), typeof(global::Pro.Web.Cookies.CookieManagerService))]
    [Singleton(typeof(global::ProPresenter.Rendering.ISlidePreviewService), typeof(global::ProPresenter.Rendering.SlidePreviewService))]
    [Singleton(typeof(global::ProPresenter.Rendering.Web.IWebFillRenderer), typeof(global::ProPresenter.Rendering.Web.WebFillRenderer))]
    [Singleton(typeof(global::ProPresenter.Rendering.Web.IPCOLiveRenderer), typeof(global::ProPresenter.Rendering.Web.PCOLiveRenderer))]
    [Singleton(typeof(global::Pro.DO.Utility.ITextDocumentFactory), typeof(global::Pro.DO.Utility.TextDocumentFactory))]
    [Singleton(typeof(global::Pro.Common.Time.ICurrentTimeOffset), typeof(global::Pro.Common.Time.CurrentTimeOffset))]
    [Singleton(typeof(global::Pro.Common.Utility.IImageLoader), typeof(global::Pro.Common.Utility.ImageLoader))]
    [Singleton(typeof(global::Pro.DO.Audio.IAudioSetup), typeof(global::Pro.DO.Audio.AudioSetup))]
    [Singleton(typeof(global::System.Net.Http.HttpClient))]
    [Singleton(typeof(global::Pro.Common.Utility.Zip.ZipService))]
    [Singleton(typeof(global::Pro.Common.Utility.Zip.IZipService), Factory = nameof(GetZipService))]
    [Singleton(typeof(global::Pro.Common.Utility.Zip.IZipHelper), Factory = nameof(GetZipService))]
    // This part's own services outside the view models.
    [Singleton(typeof(global::Pro.Common.Concurrency.IThreadPoolScheduler), typeof(global::ProPresenter.Services.ThreadPoolScheduler))]
    [Singleton(typeof(global::Pro.Loro.IEntityScheduler), typeof(global::ProPresenter.Services.EntityScheduler))]
    [Singleton(typeof(global::Pro.Data.SQLite.IDatabaseService), typeof(global::ProPresenter.Data.DatabaseService))]
    [Singleton(typeof(DocumentUpdateProvider))]
    [Singleton(typeof(global::Pro.Entity.Persistence.IEntityDocumentRegistry), Factory = nameof(GetEntityDocumentRegistry))]
    [Transient(typeof(IStartupArgumentsExecutor), typeof(FileStartupArgumentExecutor))]
    [Transient(typeof(IStartupArgumentsExecutor), typeof(LinkStartupArgumentExecutor))]
    [Singleton(typeof(IMessageHandler), typeof(FocusWindowMessageHandler))]
    [Singleton(typeof(AppContinuationService))]
    [Singleton(typeof(global::ProPresenter.APlay.APlayUpdateTracker))]
    [Singleton(typeof(IAppContinuationService), Factory = nameof(GetAppContinuationService))]
    // Services other parts' constructors ask for, registered by no part's module.
    [Singleton(typeof(global::Pro.DO.Audio.IAudioMapRecallService<global::Pro.DO.Audio.DeviceChannel, global::Pro.DO.Audio.Bus>), Factory = nameof(GetAudioMapRecallService))]
    [Transient(typeof(global::Pro.ssAPI.Devices.AudioOutputDeviceCollection), Factory = nameof(GetAudioOutputs))]
    [Singleton(typeof(global::ProPresenter.Data.IWorkspaceInfoDumper), typeof(global::ProPresenter.Data.WorkspaceInfoDumper))]
    [Singleton(typeof(global::ProPresenter.DO.WhatsNew.IWhatsNewContentProviderFromJson), Factory = nameof(GetWhatsNewContentProvider))]
    [Singleton(typeof(global::ProPresenter.DO.Analytics.IAnalyticEventHandler), typeof(global::ProPresenter.DO.Analytics.DebugEventHandler))]
    [Singleton(typeof(global::Pro.Common.Utility.IProcessHelper), typeof(global::Pro.Common.Utility.ProcessHelper))]
    [Singleton(typeof(global::Pro.Data.SQLite.Migration.ISqliteMigrationService), typeof(global::Pro.Data.SQLite.Migration.SqliteMigrationService))]
    [Singleton(typeof(global::ProPresenter.Controller.RenderClockSource.IClockSourceService), typeof(global::ProPresenter.Controller.RenderClockSource.ClockSourceService))]
    [Transient(typeof(global::Pro.DO.Transitions.ITransitionSet), Factory = nameof(GetTransitionSet))]
    [Transient(typeof(global::ProPresenter.Data.IDocumentDiagnosticsProvider), Factory = nameof(GetDocumentDiagnosticsProvider))]
    [Transient(typeof(global::ProPresenter.UI.ViewModels.IBuildAppMetaDataFile), typeof(global::ProPresenter.Data.ApplicationDataFileBuilder))]
    [Singleton(typeof(global::Pro.Reporting.ISystemInfoProvider), typeof(global::Pro.DxDiagReport.SystemInfoProvider))]
    [Singleton(typeof(global::Pro.Serialization.Utility.IProtoService), typeof(global::Pro.Serialization.Utility.ProtoService))]
    [Singleton(typeof(global::Pro.Reporting.CrashRecovery.IReportDeliveryClient), typeof(global::Pro.Reporting.CrashRecovery.ReportDeliveryClient))]
    [Singleton(typeof(IReportingService), Factory = nameof(CreateReportingService))]
    [Singleton(typeof(global::ProPresenter.DO.ProContent.IProContentDownloader), typeof(global::ProPresenter.DO.ProContent.MediaManagementProContentDownloader))]
    [Singleton(typeof(global::ProPresenter.DO.ProContent.Consumer.IProContentConsumer), Factory = nameof(CreateProContentConsumer))]
    [Singleton(typeof(global::Pro.CoreApplication.ProDisplay.IProDisplayService), typeof(global::Pro.CoreApplication.ProDisplay.ProDisplayService))]
    [Singleton(typeof(global::Pro.Common.Cache.AsyncCache.ICacheFactory), typeof(global::Pro.Common.Cache.AsyncCache.CacheFactory))]
    [Transient(typeof(global::ProPresenter.DO.Documents.IDocumentInterest), Factory = nameof(CreateDocumentInterest))]
    [Transient(typeof(global::ProPresenter.DO.Librarian.ILibraryCollection), Factory = nameof(GetLibraryCollection))]
    [Transient(typeof(global::ProPresenter.DO.Calendar.IEventCalendar), Factory = nameof(GetEventCalendar))]
    [Transient(typeof(global::ProPresenter.DO.Props.IPropSource), Factory = nameof(GetPropSource))]
    [Transient(typeof(global::ProPresenter.DO.Playlists.IVisualPlaylistCollection), Factory = nameof(GetVisualPlaylists))]
    interface IGlobalServiceProviderModule
    {
        // Routings are recalled per device; a device seen first is auto-mapped onto a new map of its channels.
        static global::Pro.DO.Audio.IAudioMapRecallService<global::Pro.DO.Audio.DeviceChannel, global::Pro.DO.Audio.Bus> GetAudioMapRecallService() =>
            new global::Pro.DO.Audio.AudioMapRecallService<global::Pro.DO.Audio.DeviceChannel, global::Pro.DO.Audio.Bus>(
                (inputs, outputs) => new global::Pro.DO.Audio.AudioMap<global::Pro.DO.Audio.DeviceChannel, global::Pro.DO.Audio.Bus>(inputs, outputs));

        // The session's reporting starts when the service is first asked for: breadcrumbs left before then are dropped.
        static IReportingService CreateReportingService(
            global::Pro.Reporting.CrashRecovery.IReportDeliveryClient reportDeliveryClient,
            [FromNamedServices(global::Pro.Reporting.DependencyInjection.IReportingServiceProviderModule.BugsnagIdProviderKey)] IIdProvider diagnosticIdentity)
        {
            // The container calls this factory once and caches the result as a singleton, so the
            // service is built and started once per provider.
            var reportingService = new ReportingService(reportDeliveryClient, diagnosticIdentity);
            // Start runs before the instance is handed out, so every taker gets a service that is
            // already running.
            reportingService.Start();
            // The concrete ReportingService goes back as IReportingService; takers see only the
            // interface.
            return reportingService;
        }

        // The content catalog signs in with the account's content authorization, registered under the content module's keys.
        static global::ProPresenter.DO.ProContent.Consumer.IProContentConsumer CreateProContentConsumer(
            global::Pro.Common.AuthenticatingApiConsumer.IAuthenticatingApiConsumerFactory consumerFactory,
            [FromNamedServices(global::ProPresenter.DO.ProContent.DependencyInjection.IProContentServiceProvicerModule.ProContentRegistrationAuthorizationStorageKey)] IOAuth2AuthorizationStore authorizationStorage,
            [FromNamedServices(global::ProPresenter.DO.ProContent.DependencyInjection.IProContentServiceProvicerModule.ProContentRegistrationAuthorizationInfoProviderKey)] global::Pro.Common.AuthenticatingApiConsumer.OAuth2.IOAuth2ClientInfoProvider clientInfoProvider,
            ILogger logger) =>
            new global::ProPresenter.DO.ProContent.Consumer.ProContentConsumer(consumerFactory, authorizationStorage, clientInfoProvider, logger);

        // Each taker follows the documents it shows with an interest of its own.
        static global::ProPresenter.DO.Documents.IDocumentInterest CreateDocumentInterest(global::ProPresenter.DO.Documents.IDocumentLifecycleService documentLifecycle) => documentLifecycle.CreateInterest();

        // The collections the data vault loaded, read on each resolve.
        static global::ProPresenter.DO.Librarian.ILibraryCollection GetLibraryCollection(global::ProPresenter.DO.IProPresenterResourceService resources) => resources.LibraryCollection;

        // The calendar, like the library collection, is a transient: each resolve reads the
        // resource service's current Calendar property and builds nothing new.
        static global::ProPresenter.DO.Calendar.IEventCalendar GetEventCalendar(global::ProPresenter.DO.IProPresenterResourceService resources) => resources.Calendar;

        // The prop source is a transient read of the resource service's PropSource property, with
        // no wrapping.
        static global::ProPresenter.DO.Props.IPropSource GetPropSource(global::ProPresenter.DO.IProPresenterResourceService resources) => resources.PropSource;

        // The visual playlists come from the resource service's VisualPlaylists property, read
        // again on each resolve.
        static global::ProPresenter.DO.Playlists.IVisualPlaylistCollection GetVisualPlaylists(global::ProPresenter.DO.IProPresenterResourceService resources) => resources.VisualPlaylists;

        // The transitions the data vault loaded, read on each resolve.
        static global::Pro.DO.Transitions.ITransitionSet GetTransitionSet(global::ProPresenter.DO.IProPresenterResourceService resources) => resources.Transitions;

        // The engine's audio outputs, the collection IAudioOutputDeviceCollection hands out too.
        static global::Pro.ssAPI.Devices.AudioOutputDeviceCollection GetAudioOutputs(ssAPIOutput ssAPI) => ssAPI.AvailableAudioOutputs;

        // The name is the manifest resource path of the embedded WhatsNewFeatures.json file; without it startup stops here.
        // The provider receives the open resource stream itself, not a copy of its contents.
        static global::ProPresenter.DO.WhatsNew.IWhatsNewContentProviderFromJson GetWhatsNewContentProvider()
        {
            // GetExecutingAssembly here is the assembly that holds this module, so the JSON must
            // be embedded as a resource in that project. GetManifestResourceStream returns null
            // when no resource has that exact name.
            var embeddedFeaturesFileStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ProPresenter.resources.Whats_New.WhatsNewFeatures.json");
            // The null check comes before the provider is built, so a missing resource is caught
            // here rather than inside the provider's reading.
            global::Pro.Common.Nullability.ObjectExtensions.ThrowWhenNull(embeddedFeaturesFileStream, "jsonStream");
            // No using or dispose wraps the stream here; the provider is handed the stream as it
            // is.
            return new global::ProPresenter.DO.WhatsNew.WhatsNewContentProviderFromJson(embeddedFeaturesFileStream);
        }

        // The key links the Name on the Version registration to the FromNamedServices parameter of
        // GetVersionInfoProvider. Both use this constant, so renaming it keeps them matched. A
        // second registered Version under another name would not be mixed up with this one.
        public const string OSVersionKey = "OSVersion";

        // The update provider is the registry of the documents it sends updates for.
        static global::Pro.Entity.Persistence.IEntityDocumentRegistry GetEntityDocumentRegistry(DocumentUpdateProvider provider) => provider;

        // The update provider also reports the documents it tracks, for the workspace dump.
        static global::ProPresenter.Data.IDocumentDiagnosticsProvider GetDocumentDiagnosticsProvider(DocumentUpdateProvider provider) => provider;

        // One zip service under both of its interfaces.
        static global::Pro.Common.Utility.Zip.ZipService GetZipService(global::Pro.Common.Utility.Zip.ZipService service) => service;

        // One continuation list: Main runs what the app added through the interface.
        static IAppContinuationService GetAppContinuationService(AppContinuationService service) => service;

        // This hands out the AutomationClient singleton as IAutomationClient. Both types then
        // share one client. A separate typed registration of IAutomationClient would give it a
        // singleton of its own.
        static IAutomationClient GetAutomationClient(AutomationClient client)
        {
            // This returns the same instance with no wrapping.
            return client;
        }

        // The file jobs depend on the client's command method, not on the client object. Resolving
        // AutomationFileJobs therefore also resolves the AutomationClient singleton first.
        static AutomationFileJobs GetAutomationFileJobs(AutomationClient client, ILogger logger)
        {
            // The method group ClientCommandAsync becomes a delegate bound to the singleton
            // client, so every job command goes through that one client.
            return new AutomationFileJobs(client.ClientCommandAsync, logger);
        }

        // This is one of two pass-through factories for CoreWorkspaceSnapshotCatalog. The catalog
        // serves as the authoritative snapshot source.
        static IAuthoritativeDocumentSnapshotProvider GetAuthoritativeDocumentSnapshotProvider(CoreWorkspaceSnapshotCatalog catalog)
        {
            // The catalog singleton is returned unchanged, so snapshots and generations come from
            // the same object.
            return catalog;
        }

        // The same catalog instance also serves workspace generations. CreateOutputConfiguration
        // consumes them through this interface.
        static IWorkspaceGenerationProvider GetWorkspaceGenerationProvider(
            CoreWorkspaceSnapshotCatalog catalog)
        {
            // This returns the shared catalog, so it is not a second instance.
            return catalog;
        }

        // The return type is the concrete DocumentFactory, and it is registered as the
        // IDocumentFactory singleton. It is built once, from the ValuesFactory singleton and the
        // entity scheduler.
        static DocumentFactory GetDocumentFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
        {
            // valuesFactory here is the same object that GetValuesFactory hands out as
            // ISimpleValuesFactory and IEntityFactory, so documents and entities share one
            // factory.
            return new DocumentFactory(valuesFactory, scheduler);
        }

        // IMediaFactory is registered as a transient, so this runs and builds a new MediaFactory
        // on each resolve. The ssAPIOutput parameter is only used to reach its effects collection.
        static IMediaFactory GetMediaFactory(
            IMetadataLoader metadataLoader,
            IAsyncExecutor executor,
            ITrackedMediaHelpers mediaHelpers,
            IRemoteFileLoader remoteFileLoader,
            ILiveVideoInputCollection liveVideoInputs,
            IAudioSetup audioSetup,
            IFlagService flagService,
            IHlsStreamThumbnailLoader hlsStreamThumbnailLoader,
            IUiDispatcher uiDispatcher,
            ssAPIOutput ssAPIOutput)
        {
            // The argument order follows the MediaFactory constructor. AvailableEffects is read
            // from the engine output at the moment of the call, and flagService comes after it in
            // this list.
            return new MediaFactory(
                metadataLoader,
                executor,
                mediaHelpers,
                remoteFileLoader,
                liveVideoInputs,
                audioSetup,
                ssAPIOutput.AvailableEffects,
                flagService,
                hlsStreamThumbnailLoader,
                uiDispatcher);
        }

        // This builds the internet-access service with a callback for the no-connection case. The
        // callback captures localization and uiDispatcher for later use.
        static IInternetAccess GetInternetAccessCheck(
            ILocalization localization,
            IUiDispatcher uiDispatcher)
        {
            // The lambda does nothing at construction. It runs whenever InternetAccessCheck
            // invokes it, possibly several times.
            return new InternetAccessCheck(() =>
          {
              // The callback may be invoked off the UI thread. InvokeAsyncIfRequired moves the
              // dialog onto the UI dispatcher, which dialog code needs.
              uiDispatcher.Dispatcher.InvokeAsyncIfRequired(() =>
             {
                 // Both strings are looked up through localization on each call, not once at
                 // construction, so the dialog uses whatever language is current when it appears.
                 MessageDialogService.ShowSimpleContent(
                     localization.Get("GLOBAL_NO_INTERNET_CONNECTION_message"),
                     localization.Get("GLOBAL_NO_INTERNET_CONNECTION_info"),
                     false);
             });
          });
        }

        // This reads the OS version once for the named Version singleton. IVersionInfoProvider,
        // and through it the REST client factory, depend on it.
        static Version GetOsVersion()
        {
            // The structure starts as OSVERSIONINFOEXW.Empty and is passed by ref, so
            // RtlGetVersion fills in the same value.
            OSVERSIONINFOEXW versionInfo = OSVERSIONINFOEXW.Empty;
            // RtlGetVersion reports failure through its NTSTATUS return value rather than by
            // throwing. That is why the status is checked next.
            NTSTATUS status = WindowsFunctions.RtlGetVersion(ref versionInfo);
            // Any status other than Success throws. Because the result is a singleton dependency,
            // the exception surfaces on the first resolve of anything that needs the OS version.
            if (status != NTSTATUS.Success)
                throw new Exception("Failed to load OS version info");

            // Only major, minor and build are kept, and the revision stays undefined. For example,
            // 10, 0 and 19045 give a Version that prints as 10.0.19045. The unsigned fields are
            // cast to int for the Version constructor.
            return new Version((int)versionInfo.MajorVersion, (int)versionInfo.MinorVersion,
                (int)versionInfo.BuildNumber);
        }

        // The install location comes from the static CommonPaths.InstallLocation, not from the
        // container. Only the app message channel is injected.
        static IInstallFileExecutor GetInstallFileExecutor(IMessages<AppMessages> messages)
        {
            // The executor is built once as a singleton, so it keeps the install path read at this
            // moment.
            return new InstallFileExecutor(CommonPaths.InstallLocation, messages);
        }

        // Assembly information is taken from this module's own assembly.
        static IAssemblyInfoProvider GetAssemblyProvider()
        {
            // GetExecutingAssembly inside this method is the assembly that holds the module, not
            // the caller's.
            return new AssemblyInfoProvider(Assembly.GetExecutingAssembly());
        }

        // FromNamedServices(OSVersionKey) picks the Version registered under that name, which
        // GetOsVersion builds. If the two names did not match, the container could not supply this
        // parameter.
        static IVersionInfoProvider GetVersionInfoProvider(
            IAssemblyInfoProvider assemblyInfoProvider,
            [FromNamedServices(OSVersionKey)] Version osVersion)
        {
            // Assembly and OS version come together in one provider. GetRestClientFactory later
            // reads FullDisplayAppVersion from it.
            return new VersionInfoProvider(assemblyInfoProvider, osVersion);
        }

        // The error prompt and the crash recovery each read CaptureSettings from the output
        // service's configuration when first resolved.
        static IErrorPrompt GetResiErrorPrompt(IOutputService outputService)
        {
            // The prompt is a singleton, so it keeps the CaptureSettings object that the
            // configuration held at its first resolve.
            return new ErrorPrompt(outputService.OutputConfiguration.CaptureSettings);
        }

        // This is a fully qualified return type, so this crash recovery is kept apart from other
        // crash-recovery types in the imported namespaces.
        static ProPresenter.DO.Resi.ICrashRecovery GetResiCrashRecovery(IOutputService outputService)
        {
            // It is built from the same CaptureSettings path as the error prompt, read once at
            // first resolve.
            return new CrashRecovery(outputService.OutputConfiguration.CaptureSettings);
        }

        // All constructor dependencies come from the container except the organization, which is
        // read statically inside.
        static IPCOConsumer GetPCOConsumer(
            IAuthenticatorFactory authenticatorFactory,
            IRestClientFactory restClientFactory,
            IApp app,
            IStoredPcoOptions storedPcoOptions,
            ILogger logger,
            IAsyncExecutor asyncExecutor,
            ILocalization localization,
            IMessageDialogService messageDialogService,
            IDocumentLifecycleService documentLifecycle)
        {
            // DataVault.PCOOrganization is read from static state when the singleton is first
            // built, so it holds the organization known at that point.
            return new PCOConsumer(
                DataVault.PCOOrganization,
                authenticatorFactory,
                restClientFactory,
                app,
                storedPcoOptions,
                logger,
                asyncExecutor,
                localization,
                messageDialogService,
                documentLifecycle);
        }

        // The user agent carries the app's display version, and the concurrency limit comes from
        // the app. Resolving this factory also builds the version provider and, through it, the OS
        // version.
        static IRestClientFactory GetRestClientFactory(IVersionInfoProvider versionInfoProvider, IApp app)
        {
            // The first argument is the product name plus the version text. For example, a
            // FullDisplayAppVersion of 7.1 gives "ProPresenter Windows 7.1".
            // ConcurrentDownloadLimit is read once, when the singleton is built.
            return new RestClientFactory(
                $"ProPresenter Windows {versionInfoProvider.FullDisplayAppVersion}",
                app.ConcurrentDownloadLimit);
        }

        // The repository joins the engine's device and transition collections with the app's input
        // collections and the output configuration. Resolving it also builds IOutputConfiguration,
        // and through that StagePresentation.
        static IOutputRepository GetOutputRepository(ssAPIOutput ssApiOutput,
            IAudioInputCollection audioInputs,
            ILiveVideoInputCollection videoInputs,
            IOutputConfiguration outputConfiguration)
        {
            // The ssApiOutput properties are passed in the order the OutputRepository constructor
            // expects. Audio outputs and effects come after the video and audio inputs.
            return new OutputRepository(
                ssApiOutput.AllTransitionDescriptions,
                ssApiOutput.AvailableVideoInputs,
                ssApiOutput.AvailableVideoOutputs,
                ssApiOutput.AvailableAudioInputs,
                ssApiOutput.AvailableAudioOutputs,
                ssApiOutput.AvailableEffects,
                outputConfiguration,
                videoInputs,
                audioInputs);
        }

        // This returns the concrete OutputConfiguration, registered as the IOutputConfiguration
        // singleton. The StagePresentation parameter comes from CreateStagePresentation.
        // coreWorkspace is the shared CoreWorkspaceSnapshotCatalog.
        static OutputConfiguration CreateOutputConfiguration(IApplicationEventPublisher applicationEventPublisher,
                                                             ssAPIOutput ssApiOutput,
                                                             IApp app,
                                                             IProPresenterDOFactoryProvider factoryProvider,
                                                             IUiScheduler uiScheduler,
                                                             IFlagService flagService,
                                                             IScreenArrangementFactory screenArrangementFactory,
                                                             IAudioSetup audioSetup,
                                                             ILiveVideoInputCollection videoInputs,
                                                             IAudioInputCollection audioInputs,
                                                             IMaskCollection masks,
                                                             StagePresentation stagePresentation,
                                                             ILocalDocumentSyncerFactory localConfigurationDocumentSyncerFactory,
                                                             ILocalization localization,
                                                             ICaptureSettingsDocument captureSettings,
                                                             IWorkspacePathProvider workspacePathProvider,
                                                             IWorkspaceGenerationProvider coreWorkspace)
        {
            // From the engine it takes only the video outputs and the audio and video inputs. The
            // rest of the parameters pass through in the constructor's order.
            return new OutputConfiguration(applicationEventPublisher,
                                           ssApiOutput.AvailableVideoOutputs,
                                           ssApiOutput.AvailableAudioInputs,
                                           ssApiOutput.AvailableVideoInputs,
                                           app,
                                           factoryProvider,
                                           uiScheduler,
                                           flagService,
                                           screenArrangementFactory,
                                           audioSetup,
                                           videoInputs,
                                           audioInputs,
                                           masks,
                                           stagePresentation,
                                           localConfigurationDocumentSyncerFactory,
                                           localization,
                                           captureSettings,
                                           workspacePathProvider,
                                           coreWorkspace);
        }

        // The app object itself is returned as the collaboration peer id provider. This transient
        // registration only reruns the pass-through, so takers receive whatever IApp resolves to.
        static IApp GetApp(IApp app) => app;
        
        // StagePresentation is a singleton that CreateOutputConfiguration depends on, so it is
        // built before the output configuration.
        static StagePresentation CreateStagePresentation(
            IApplicationEventPublisher applicationEventPublisher,
            IApp app,
            ITimerFactory timerFactory,
            IProPresenterDOFactoryProvider factoryProvider,
            ssAPIOutput ssApiOutput,
            IFlagService flagService,
            IUiScheduler scheduler,
            IMessageDialogService messageDialogService,
            ICurrentTime currentTime,
            IChangeDirectoryPrompt changeDirectoryPrompt)
        {
            // Of the engine output it uses only AvailableTransitions. The other arguments pass
            // through unchanged.
            return new StagePresentation(
                applicationEventPublisher,
                app, 
                timerFactory,
                factoryProvider,
                ssApiOutput.AvailableTransitions,
                flagService,
                scheduler,
                messageDialogService,
                currentTime,
                changeDirectoryPrompt);
        }

        // This is public and used as the factory for both ISimpleValuesFactory and IEntityFactory.
        // It returns the ValuesFactory singleton itself.
        public static ValuesFactory GetValuesFactory(ValuesFactory valuesFactory) 
        {
            // Both transient registrations therefore hand out the same ValuesFactory that
            // DocumentFactory was built with.
            return valuesFactory;
        }
    }
    
    /// <summary>
    /// These extensions call Jab's per-type provider interfaces directly.
    /// </summary>
    static class ServiceProviderExtensions
    {
        /// <summary>
        /// Calling through IServiceProvider&lt;T&gt; selects the registration for one type. The
        /// caller names T, for example provider.GetTypedService&lt;ILogger&gt;().
        /// </summary>
        public static T GetTypedService<T>(this IServiceProvider<T> provider)
        {
            // This delegates to the generated GetService for T. Lifetimes apply as registered, so
            // a singleton comes back as the cached instance.
            return provider.GetService();
        }

        /// <summary>
        /// The name must match a Name given in a registration, such as OSVersionKey for the OS
        /// Version, so that the named provider can resolve it.
        /// </summary>
        public static T GetTypedService<T>(this INamedServiceProvider<T> provider, string name) => provider.GetService(name);
    }
}
