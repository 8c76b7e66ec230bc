/*
 * Builds the application's object graph at startup by constructing service, repository, factory
 * and view-model objects and handing each to DependencyManager.RegisterInstance under an interface
 * or class type. Construction happens eagerly with new, so every constructor runs during these
 * calls and in the order written. Most constructors get their arguments by
 * DependencyManager.GetInstance for types registered earlier in the same method or in an earlier
 * method of this class. The methods therefore have to run in order: RegisterIndependentServices,
 * then RegisterDependencies, then RegisterSettingsVMs. Several objects are registered under more
 * than one interface, so all those lookups share a single object.
 */
using System;
using System.Collections.Generic;
using System.IO.Abstractions;
using System.Linq;
using System.Reflection;
using System.Windows.Media.Imaging;
using CoreRegistrationClient;
using Pro.Common.AuthenticatingApiConsumer;
using Pro.Common.Background;
using Pro.Common.Cache;
using Pro.Common.Cache.AsyncCache;
using Pro.Common.Concurrency;
using Pro.Common.Delay;
using Pro.Common.Dispatcher;
using Pro.Common.Downloads;
using Pro.Common.ErrorReporting;
using Pro.Common.FeatureFlag;
using Pro.Common.FileSystem;
using Pro.Common.HTTP;
using Pro.Common.Internet;
using Pro.Common.Logging;
using Pro.Common.MessageService;
using Pro.Common.Notice;
using Pro.Common.Nullability;
using Pro.Common.OAuth.Authenticator;
using Pro.Common.ServiceManager;
using Pro.Common.Startup;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.Common.Utility;
using Pro.Common.Utility.Zip;
using Pro.Common.Versioning;
using Pro.Data.SQLite;
using Pro.DxDiagReport;
using Pro.Imaging;
using Pro.Interprocess;
using Pro.Localization;
using Pro.Localization.Services;
using Pro.Registration;
using Pro.Reporting;
using Pro.Reporting.UserFeedback;
using Pro.Reporting.UserFeedback.AttachmentUpload;
using Pro.Serialization.Utility;
using Pro.Text.Fills;
using Pro.UI.Controls;
using Pro.UI.DialogService;
using Pro.UI.Factories.LoginDialog;
using Pro.UI.Utility;
using Pro.Web;
using Pro.Web.Cookies;
using Pro.Web.Services;
using ProPresenter.Continuation;
using ProPresenter.Controller;
using ProPresenter.Controller.NetworkAPI;
using ProPresenter.Controller.NetworkAPI.Receive;
using ProPresenter.Controller.Outputs;
using ProPresenter.Controller.Repos;
using ProPresenter.Data;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Analytics.Events.Capture;
using ProPresenter.DO.Analytics.Events.ProContent;
using ProPresenter.DO.Analytics.Events.Settings.RALVAVIAReport;
using ProPresenter.DO.Analytics.Events.Startup;
using ProPresenter.DO.Analytics.Events.TestPattern;
using ProPresenter.DO.Analytics.Events.UIPreferences;
using ProPresenter.DO.Analytics.Events.Welcome;
using ProPresenter.DO.Bibles;
using ProPresenter.DO.Cache;
using ProPresenter.DO.Capture;
using ProPresenter.DO.Downloads;
using ProPresenter.DO.Import;
using ProPresenter.DO.InputActionMap;
using ProPresenter.DO.Macros;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.DO.Messages;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.PanelViewSettings;
using ProPresenter.DO.PCO;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.ProContent;
using ProPresenter.DO.ProContent.Consumer;
using ProPresenter.DO.ProContent.Downloads;
using ProPresenter.DO.Registration.Operations;
using ProPresenter.DO.Registration.State;
using ProPresenter.DO.Registration.State.ProPresenter;
using ProPresenter.DO.Repositories;
using ProPresenter.DO.Resi;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Settings.GeneralSettings;
using ProPresenter.DO.SongSelect;
using ProPresenter.DO.Sync.Local;
using ProPresenter.DO.TestPattern;
using ProPresenter.DO.TestPattern.Properties;
using ProPresenter.DO.TestPattern.State;
using ProPresenter.DO.Updates;
using ProPresenter.DO.Web;
using ProPresenter.DO.WhatsNew;
using ProPresenter.Registration.CallbackHandlers;
using ProPresenter.Registration.Operations;
using ProPresenter.Registration.UserInteraction;
using ProPresenter.Rendering;
using ProPresenter.Rendering.Web;
using ProPresenter.SendData.Props;
using ProPresenter.UI.Converters;
using ProPresenter.UI.MediaLibrary;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.FeedbackCrash;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.OutputConfiguration;
using ProPresenter.UI.ViewModels.Preview;
using ProPresenter.UI.ViewModels.Props;
using ProPresenter.UI.ViewModels.Resi;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Pages;
using ProPresenter.UI.ViewModels.Settings.Pages.Devices;
using ProPresenter.UI.ViewModels.Settings.Pages.Groups;
using ProPresenter.UI.ViewModels.Settings.Pages.Import;
using ProPresenter.UI.ViewModels.Settings.Pages.Inputs;
using ProPresenter.UI.ViewModels.Settings.Pages.Integrations;
using ProPresenter.UI.ViewModels.Settings.Pages.Labels;
using ProPresenter.UI.ViewModels.Settings.Pages.Media;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration;
using ProPresenter.UI.ViewModels.Settings.Pages.Screens;
using ProPresenter.UI.ViewModels.Settings.Pages.Sync;
using ProPresenter.UI.ViewModels.Settings.Pages.Updates;
using ProPresenter.UI.ViewModels.Settings.Search;
using ProPresenter.UI.ViewModels.Timeline;
using ProPresenter.UI.ViewModels.WhatsNew;
using ProPresenter.Updates;
using ProPresenter.Utility;
using ProPresenter.ViewModels;
using ProPresenter.ViewModels.Actions;
using ProPresenter.ViewModels.ActionsMenu;
using ProPresenter.ViewModels.Calendar;
using ProPresenter.ViewModels.Capture;
using ProPresenter.ViewModels.Downloads;
using ProPresenter.ViewModels.FeedbackCrash;
using ProPresenter.ViewModels.MediaLibrary;
using ProPresenter.ViewModels.OutputConfiguration;
using ProPresenter.ViewModels.Preview;
using ProPresenter.ViewModels.ProContent.Dialog;
using ProPresenter.ViewModels.Props;
using ProPresenter.ViewModels.Resi;
using ProPresenter.ViewModels.Settings;
using ProPresenter.ViewModels.Settings.Pages;
using ProPresenter.ViewModels.Settings.Pages.Devices;
using ProPresenter.ViewModels.Settings.Pages.General;
using ProPresenter.ViewModels.Settings.Pages.Groups;
using ProPresenter.ViewModels.Settings.Pages.Import;
using ProPresenter.ViewModels.Settings.Pages.Inputs;
using ProPresenter.ViewModels.Settings.Pages.Inputs.Video;
using ProPresenter.ViewModels.Settings.Pages.Integrations;
using ProPresenter.ViewModels.Settings.Pages.Integrations.RALVAVIA;
using ProPresenter.ViewModels.Settings.Pages.Labels;
using ProPresenter.ViewModels.Settings.Pages.Media;
using ProPresenter.ViewModels.Settings.Pages.Network;
using ProPresenter.ViewModels.Settings.Pages.Registration;
using ProPresenter.ViewModels.Settings.Pages.Registration.ProPresenter;
using ProPresenter.ViewModels.Settings.Pages.Screens;
using ProPresenter.ViewModels.Settings.Pages.Updates;
using ProPresenter.ViewModels.Settings.Search;
using ProPresenter.ViewModels.Timeline;
using ProPresenter.ViewModels.UserFeedback;
using ProPresenter.ViewModels.WhatsNew;
using ProPresenter.WhatsNew;
using ProPresenterCore.ProCore.Interop;
using DownloadManager = Pro.Common.Downloads.DownloadManager;
using IThemeService = ProPresenter.DO.IThemeService;
using IPCOUpdater = ProPresenter.DO.PCO.IPCOUpdater;
using PCOUpdater = ProPresenter.DO.PCO.PCOUpdater;

namespace ProPresenter
{
    /// <summary>
    /// Holds no state of its own: every object it creates is either registered with
    /// DependencyManager or captured by another constructor, so what survives these calls lives in
    /// the container.
    /// </summary>
    internal static class DependencyRegistrar
    {

        /// <summary>
        /// Registers objects whose constructors take no registered services, so this can run before
        /// anything else; RegisterDependencies later reads ILocalization, ILogger, IInternetAccess,
        /// IFileService, IMessageService and others back from what is set up here.
        /// </summary>
        public static void RegisterIndependentServices()
        {
	        DependencyManager.RegisterInstance<IPhysicalDeviceProvider>(new PhysicalDeviceProvider());
	        DependencyManager.RegisterInstance<IFileFilterProvider>(new FileFilterProvider());
	        DependencyManager.RegisterInstance<IDebouncerFactory>(new DebouncerFactory());
	        DependencyManager.RegisterInstance<IProtoService>(new ProtoService());
	        DependencyManager.RegisterInstance<IWebConstantsService>(new WebConstantsService());
	        DependencyManager.RegisterInstance<ICalendarPrompt>(new CalendarPrompt());
            DependencyManager.RegisterInstance<IImportProcessFactory>(new ImportProcessFactory());
	        // The lambda runs only when InternetAccessCheck invokes it, so both LocalizedStrings
	        // lookups and the dialog happen at that moment, not at registration; one lookup
	        // supplies the message text and the other the info text.
	        DependencyManager.RegisterInstance<IInternetAccess>(new InternetAccessCheck(() => MessageDialogService.ShowSimpleContent(LocalizedStrings.Get("GLOBAL_NO_INTERNET_CONNECTION_message"), LocalizedStrings.Get("GLOBAL_NO_INTERNET_CONNECTION_info"))));
            DependencyManager.RegisterInstance<IFileSelectorService>(new FileSelectorService());
	        DependencyManager.RegisterInstance<IZipService>(new ZipService());
	        DependencyManager.RegisterInstance<ITextFillMediaFactory>(new TextFillMediaFactory());
            DependencyManager.RegisterInstance<ISlidePreviewService>(new SlidePreviewService());
            DependencyManager.RegisterInstance<IFileWatcherFactory>(new FileWatcherFactory());
            // The type is written out in full so this line binds to the class in
            // Pro.Localization.Services, the same class SettingsSearchFactory, NetworkLinkPrompt
            // and the settings pages later receive as ILocalization.
            DependencyManager.RegisterInstance<ILocalization>(new Pro.Localization.Services.Localization());
            DependencyManager.RegisterInstance<ILogger>(new Logger());
	        DependencyManager.RegisterInstance<IRegistrationInteractorFactory>(new RegistrationInteractorFactory());
            DependencyManager.RegisterInstance<IFileService>(new FileService());
	        DependencyManager.RegisterInstance<IMessageService>(new MessageService());
            DependencyManager.RegisterInstance<IIndexingService>(new IndexingService());
	        DependencyManager.RegisterInstance<ISpellChecker>(new SpellChecker());
            // MediaMetadataCache owns its repository object: the MediaMetadataCacheRepository is
            // created inline and is never registered, so nothing else can reach it through the
            // container.
            DependencyManager.RegisterInstance<IMediaMetadataCacheService>(new MediaMetadataCache(new MediaMetadataCacheRepository()));
            DependencyManager.RegisterInstance<ICurrentTime>(new CurrentTime());
            DependencyManager.RegisterInstance<ICurrentTimeOffset>(new CurrentTimeOffset());
            DependencyManager.RegisterInstance<IServerStateHandler>(new ServerStateHandler());
            DependencyManager.RegisterInstance<IAsyncExecutor>(new AsyncExecutor());
            // The same queue is later read back by AppUpdateUserDialogService, which ties any
            // deferral of update dialogs to this one instance.
            DependencyManager.RegisterInstance<IAfterStartupCompleteQueue>(new AfterStartupCompleteQueue());
            DependencyManager.RegisterInstance<INotificationManager>(new NotificationManager());
        }

        /// <summary>
        /// The parameters are objects built by the caller; some are registered directly, while
        /// ssAPIOutput, messages and entryAssemblyInfoProvider are only passed into constructors
        /// and never registered themselves. ILocalization, ILogger and IInternetAccess must already
        /// be registered by RegisterIndependentServices, and IFlagService, IApp, IFileSystem,
        /// IVersionInfoProvider and the other types this method reads but does not register must
        /// already be present when it is called.
        /// </summary>
        public static void RegisterDependencies(ssAPIOutput ssAPIOutput, CommunicationOutput communicationOutput, IProCoreInstance proCore, Messages<AppMessages> messages, INetworkLinkService networkLinkService, UiDispatcher uiDispatcher, ISyncDataFactory syncDataFactory, IAssemblyInfoProvider entryAssemblyInfoProvider)
        {
            // InstallFileExecutor receives the install folder from CommonPaths and the messages
            // parameter; the registered executor is read again by AirCastPluginDownload in
            // RegisterSettingsVMs.
            DependencyManager.RegisterInstance<IInstallFileExecutor>(new InstallFileExecutor(CommonPaths.InstallLocation, messages));
            // ILocalization comes from RegisterIndependentServices, so calling this method first
            // would leave SettingsSearchFactory without the localization object it needs.
            DependencyManager.RegisterInstance<ISettingsSearchFactory>(new SettingsSearchFactory(DependencyManager.GetInstance<ILocalization>()));
            DependencyManager.RegisterInstance<ICommunicationOutput>(communicationOutput);
            // No type argument is given, so C# infers T from the parameter's declared type
            // INetworkLinkService, not from the runtime class of the object passed in.
            DependencyManager.RegisterInstance(networkLinkService);
            
            // One dispatcher object serves both interfaces: code asking for IUiDispatcher and code
            // asking for IUiScheduler receives the same instance, and TimerFactory below gets it
            // directly.
            DependencyManager.RegisterInstance<IUiDispatcher>(uiDispatcher);
            DependencyManager.RegisterInstance<IUiScheduler>(uiDispatcher);

			// The handler is built once and registered under two interfaces, so what one caller
			// changes through IPropAutoClearService is seen by callers holding
			// IPropAutoClearHandler.
			var propAutoClearHandler = new PropAutoClearHandler(proCore);
			DependencyManager.RegisterInstance<IPropAutoClearHandler>(propAutoClearHandler);
			DependencyManager.RegisterInstance<IPropAutoClearService>(propAutoClearHandler);

            // HyperlinkService is passed to many of the view models below, so it has to be
            // registered before the first GetInstance<IHyperlinkService> call further down.
            DependencyManager.RegisterInstance<IHyperlinkService>(new HyperlinkService(DependencyManager.GetInstance<ILogger>(), DependencyManager.GetInstance<IFlagService>(), DependencyManager.GetInstance<IInternetAccess>()));

            // IWebFillBrowserFactory is read but not registered by any method in this class, so it
            // must be in the container before this line runs; PCOLiveRenderer later reuses this
            // renderer.
            DependencyManager.RegisterInstance<IWebFillRenderer>(new WebFillRenderer(DependencyManager.GetInstance<IWebFillBrowserFactory>(), DependencyManager.GetInstance<ILogger>()));

			// The repository is kept in a local so the same object is both registered and passed
			// to OutputService; InputsSettingsService and AudioSettingsVM later read it back
			// through IOutputRepository.
			var outputRepository = new OutputRepository();
			DependencyManager.RegisterInstance<IOutputRepository>(outputRepository);
			// OutputService receives the raw ssAPIOutput and communicationOutput parameters, not
			// the registered ICommunicationOutput lookup, though for communicationOutput both are
			// the same object.
			DependencyManager.RegisterInstance<IOutputService>(new OutputService(ssAPIOutput, outputRepository, communicationOutput));

            DependencyManager.RegisterInstance<ISyncDataFactory>(syncDataFactory);
            // T is inferred as IProCoreInstance from the parameter type, which is the key that
            // EncoderValidator and InputsSettingsService later use with GetInstance.
            DependencyManager.RegisterInstance(proCore);

	        // TimecodeSettingsRepository is built from IApp, while TimedPlaybackRepository on the
	        // next line is built from proCore; TimelineService and TimecodeService then read both
	        // back.
	        DependencyManager.RegisterInstance<ITimecodeSettingsRepository>(new TimecodeSettingsRepository(DependencyManager.GetInstance<IApp>()));
	        DependencyManager.RegisterInstance<ITimedPlaybackRepository>(new TimedPlaybackRepository(proCore));
	        DependencyManager.RegisterInstance<ITimelineService>(new TimelineService(DependencyManager.GetInstance<ITimedPlaybackRepository>()));

            // The provider is read once into a local and reused for the Bible provider, the
            // content authorization store, the web client, the feedback and crash view models and
            // the update service, so they all share one instance.
            var registrationStateProvider = DependencyManager.GetInstance<IRegistrationStateProvider>();
            // The lambda re-reads registrationStateProvider.Registration on every call, so the key
            // tracks later registration changes. When ProPresenter is not an IRegisteredState, the
            // as cast gives null and the result is an empty string; when it is registered but
            // ActivationKey is null, ?? also yields an empty string.
            DependencyManager.RegisterInstance<IRegistrationWebResourceService>(new RegistrationWebResourceService(DependencyManager.GetInstance<IWebConstantsService>(),
                DependencyManager.GetInstance<IVersionInfoProvider>(), () => (registrationStateProvider.Registration.ProPresenter as IRegisteredState)?.ActivationKey ?? string.Empty));

            DependencyManager.RegisterInstance<IRegistrationUserDialogService>(new RegistrationUserDialogService(DependencyManager.GetInstance<IUiDispatcher>()));
            // IRegistrationClient is read but not registered by any method in this class, so the
            // caller must have registered it before RegisterDependencies runs.
            DependencyManager.RegisterInstance<IRegistrationOperationFactory>(new RegistrationOperationFactory(DependencyManager.GetInstance<IRegistrationUserDialogService>(),
                DependencyManager.GetInstance<IRegistrationClient>(), DependencyManager.GetInstance<IApp>(), DependencyManager.GetInstance<ICurrentTime>(), DependencyManager.GetInstance<IVersionInfoProvider>()));

            // The Bible provider receives the operation factory registered just above plus the
            // shared registration state provider, so it must come after both.
            DependencyManager.RegisterInstance<IBibleProvider>(new BibleProvider(DependencyManager.GetInstance<IRegistrationOperationFactory>(), registrationStateProvider, DependencyManager.GetInstance<IUiDispatcher>()));

            DependencyManager.RegisterInstance<ITimerFactory>(new TimerFactory(uiDispatcher));
            // PresentationFactory reads back the Bible provider and timer factory registered on
            // the two lines above; moving it above them changes what those lookups return.
            DependencyManager.RegisterInstance<IPresentationFactory>(new PresentationFactory(DependencyManager.GetInstance<IApp>(), DependencyManager.GetInstance<IBibleProvider>(), DependencyManager.GetInstance<ITimerFactory>()));

            // The static Settings objects are registered as they are, so GetInstance<IAdvanced>
            // returns the very object held in Advanced.Settings, and changes made through either
            // are seen through both.
            DependencyManager.RegisterInstance<IAdvanced>(ProPresenter.DO.Settings.Advanced.Settings);
            DependencyManager.RegisterInstance<IImport>(ProPresenter.DO.Settings.Import.Settings);
            DependencyManager.RegisterInstance<IStoredPcoOptions>(ProPresenter.DO.Settings.StoredPcoOptions.Settings);

            // IDatabaseService and IFileSystem are read here but not registered by any method in
            // this class; IFileWatcherFactory comes from RegisterIndependentServices.
            DependencyManager.RegisterInstance<IThemeRepo>(new ThemeRepo(DependencyManager.GetInstance<IDatabaseService>(), DependencyManager.GetInstance<IFileWatcherFactory>(), DependencyManager.GetInstance<IFileSystem>()));
            DependencyManager.RegisterInstance<IPropsRepo>(new PropsRepo());
            DependencyManager.RegisterInstance<IMacrosRepo>(new MacrosRepo());
            DependencyManager.RegisterInstance<IMessagesRepo>(new MessagesRepo());
            DependencyManager.RegisterInstance<ILibraryPlaylistRepo>(new LibraryPlaylistRepo());
            DependencyManager.RegisterInstance<INavigationWhitelistService>(new NavigationWhitelistService());
            DependencyManager.RegisterInstance<IVisualPlaylistRepo>(new VisualPlaylistRepo());
            DependencyManager.RegisterInstance<IProPresenterResourceService>(new ProPresenterResourceService());
            // The validator factory gets the resource service registered on the previous line, so
            // the two lines must stay in this order.
            DependencyManager.RegisterInstance<IPlaylistActionValidatorFactory>(new PlaylistActionValidatorFactory(DependencyManager.GetInstance<IProPresenterResourceService>()));

            DependencyManager.RegisterInstance<IPresentationHandlerOperationService>(new PresentationHandlerOperationService());

            // ICookieManagerService is read here but not registered by any method in this class;
            // LoginDialogFactory and ResiAuthorizationInteractor later read the same service.
            DependencyManager.RegisterInstance<IPCOLiveRenderer>(new PCOLiveRenderer(DependencyManager.GetInstance<IWebFillRenderer>(), DependencyManager.GetInstance<ICookieManagerService>()));

            // DownloadManager is the alias declared above for
            // Pro.Common.Downloads.DownloadManager, so the name cannot bind to another imported
            // type of the same name.
            DependencyManager.RegisterInstance<IDownloadManager>(new DownloadManager(DependencyManager.GetInstance<IAsyncExecutor>()));

            DependencyManager.RegisterInstance<IRTMPPrompt>(new RTMPPrompt());
            // The factory is built with a single string joining a fixed prefix to
            // VersionInfo.FullDisplayAppVersion, evaluated once here; every REST client factory
            // lookup below shares this instance.
            DependencyManager.RegisterInstance<IRestClientFactory>(new RestClientFactory("ProPresenter Windows " + VersionInfo.FullDisplayAppVersion));
            DependencyManager.RegisterInstance<IDelayFactory>(new DelayFactory());
            // EncoderValidator reads IProCoreInstance back from the container rather than using
            // the proCore parameter, which relies on the registration made a few lines above.
            DependencyManager.RegisterInstance<IEncoderValidator>(new EncoderValidator(DependencyManager.GetInstance<IProCoreInstance>(), DependencyManager.GetInstance<IDelayFactory>()));
            // The download process factory, item factory and the theme import chain after it each
            // read the object registered one or two lines earlier, forming a chain that only works
            // in this order.
            DependencyManager.RegisterInstance<IDownloadProcessFactory>(new DownloadProcessFactory(DependencyManager.GetInstance<ILogger>(), DependencyManager.GetInstance<IFileSystem>(), DependencyManager.GetInstance<IRestClientFactory>(), DependencyManager.GetInstance<IDelayFactory>()));
            DependencyManager.RegisterInstance<IDownloadItemFactory>(new DownloadItemFactory(DependencyManager.GetInstance<IDownloadProcessFactory>(), DependencyManager.GetInstance<IFileService>(), DependencyManager.GetInstance<IFileSystem>()));
            DependencyManager.RegisterInstance<IThemeImportProcessFactory>(new ThemeImportProcessFactory());
            DependencyManager.RegisterInstance<IThemeImportService>(new ThemeImportService(DependencyManager.GetInstance<IThemeImportProcessFactory>()));
            DependencyManager.RegisterInstance<IThemeService>(new ThemeService(DependencyManager.GetInstance<IMessageService>(), DependencyManager.GetInstance<IThemeImportService>(), DependencyManager.GetInstance<IThemeRepo>()));
            DependencyManager.RegisterInstance<ITimecodeService>(new TimecodeService(DependencyManager.GetInstance<ITimedPlaybackRepository>(),
                DependencyManager.GetInstance<ITimecodeSettingsRepository>(), DependencyManager.GetInstance<IProPresenterResourceService>()));
            DependencyManager.RegisterInstance<IThemeAnalyiticEvents>(new ThemeAnalyticEvents());

            // IInternetAccessCheck is a separate interface from IInternetAccess: this service
            // wraps the IInternetAccess object from RegisterIndependentServices together with
            // IMessageService, and the ProContent, feedback and update objects below ask for this
            // wrapper.
            DependencyManager.RegisterInstance<IInternetAccessCheck>(new InternetAccessCheckService(DependencyManager.GetInstance<IMessageService>(), DependencyManager.GetInstance<IInternetAccess>()));

            DependencyManager.RegisterInstance<ILoginDialogFactory>(new LoginDialogFactory(DependencyManager.GetInstance<ICookieManagerService>()));
            // The authenticator factory and the authenticating API consumer factory are built from
            // the same three services, yet they are separate objects under separate interfaces.
            DependencyManager.RegisterInstance<IAuthenticatorFactory>(new AuthenticatorFactory(DependencyManager.GetInstance<IRestClientFactory>(), DependencyManager.GetInstance<ICurrentTimeOffset>(), DependencyManager.GetInstance<ILogger>()));
            DependencyManager.RegisterInstance<IAuthenticatingApiConsumerFactory>(new AuthenticatingApiConsumerFactory(DependencyManager.GetInstance<IRestClientFactory>(), DependencyManager.GetInstance<ICurrentTimeOffset>(), DependencyManager.GetInstance<ILogger>()));
            DependencyManager.RegisterInstance<ISongSelectConsumer>(new SongSelectConsumer(DependencyManager.GetInstance<IAuthenticatingApiConsumerFactory>(), DependencyManager.GetInstance<IApp>(), DependencyManager.GetInstance<ILogger>()));

            // ReportRepository needs the SongSelect consumer registered on the line above;
            // RegisterSettingsVMs later reads this repository for the report collection view
            // model.
            DependencyManager.RegisterInstance<IReportRepository>(new ReportRepository(DependencyManager.GetInstance<ISongSelectConsumer>(), DependencyManager.GetInstance<IFileSystem>(),
                                                                                       DependencyManager.GetInstance<IApp>(), DependencyManager.GetInstance<IFileService>(), DependencyManager.GetInstance<IMessageService>()));

            // The authorization store is never registered, so it is reachable only through the
            // ProContentConsumer built below; the client info provider is both registered and
            // passed in, so both paths share one object.
            var proContentConsumerAuthorizationStore = new ProContentRegistrationAuthorizationStorage(DependencyManager.GetInstance<IRegistrationOperationFactory>(), registrationStateProvider);
            var clientInfoProvider = new ProContentClientInformationProvider();
            DependencyManager.RegisterInstance<IProContentClientInfoProvider>(clientInfoProvider);
            DependencyManager.RegisterInstance<IProContentConsumer>(new ProContentConsumer(
                    DependencyManager.GetInstance<IAuthenticatingApiConsumerFactory>(),
                    DependencyManager.GetInstance<IApp>(),
                    DependencyManager.GetInstance<ILogger>(),
                    DependencyManager.GetInstance<IWebConstantsService>(),
                    DependencyManager.GetInstance<IFlagService>(),
                    proContentConsumerAuthorizationStore,
                    clientInfoProvider
                )
            );

	        DependencyManager.RegisterInstance<IProContentAnalyticEventsPublisher>(new ProContentAnalyticEventsPublisher());

	        DependencyManager.RegisterInstance<ISemaphoreFactory>(new SemaphoreFactory());
	        DependencyManager.RegisterInstance<IStopwatchFactory>(new StopwatchFactory());
	        // The full namespace picks the AsyncCache CacheFactory; it gets the stopwatch factory
	        // registered on the previous line, and ProContentProvider later reads this cache
	        // factory back as well.
	        DependencyManager.RegisterInstance<ICacheFactory>(new Pro.Common.Cache.AsyncCache.CacheFactory(DependencyManager.GetInstance<IStopwatchFactory>()));
	        DependencyManager.RegisterInstance<IImageDecoder>(new ImageDecoder());

	        // The registration key is the closed generic
	        // IUriCacheService<IReadableItem<BitmapSource>>, so a lookup has to use exactly that
	        // type argument; the animated-image cache below is registered under a different key
	        // despite the same six constructor arguments.
	        DependencyManager.RegisterInstance<IUriCacheService<IReadableItem<BitmapSource>>>(new UrlBitmapThumbnailCacheService(
                DependencyManager.GetInstance<IRestClientFactory>(),
                DependencyManager.GetInstance<ILogger>(),
                DependencyManager.GetInstance<ISemaphoreFactory>(),
                DependencyManager.GetInstance<ICacheFactory>(),
                DependencyManager.GetInstance<IImageDecoder>(),
		        DependencyManager.GetInstance<IFileSystem>()
            ));
            // The prefetching wrapper reads back the bitmap cache just registered, and its second
            // argument is a DefaultReadableItem holding a null BitmapSource.
            DependencyManager.RegisterInstance<IPrefetchCapableUriCacheService<IReadableItem<BitmapSource>>>(new PrefetchCapableUriCacheService<IReadableItem<BitmapSource>>(
                DependencyManager.GetInstance<IUriCacheService<IReadableItem<BitmapSource>>>(),
                new DefaultReadableItem<BitmapSource>(null)
            ));
            DependencyManager.RegisterInstance<IUriCacheService<IReadableItem<IReadOnlyList<IAnimationFrame>>>>(new UrlAnimatedImageCacheService(
                DependencyManager.GetInstance<IRestClientFactory>(),
                DependencyManager.GetInstance<ILogger>(),
                DependencyManager.GetInstance<ISemaphoreFactory>(),
                DependencyManager.GetInstance<ICacheFactory>(),
                DependencyManager.GetInstance<IImageDecoder>(),
		        DependencyManager.GetInstance<IFileSystem>()
            ));
            // The dialog service takes both image caches, so it must follow both cache
            // registrations; it is then read by the download process factory, the user interaction
            // behavior and the provider.
            DependencyManager.RegisterInstance<IProContentDialogService>(new ProContentDialogService(
                DependencyManager.GetInstance<IProPresenterResourceService>(),
                DependencyManager.GetInstance<IApp>(),
                DependencyManager.GetInstance<ILocalization>(),
                DependencyManager.GetInstance<IUriCacheService<IReadableItem<BitmapSource>>>(),
                DependencyManager.GetInstance<IUriCacheService<IReadableItem<IReadOnlyList<IAnimationFrame>>>>(),
                DependencyManager.GetInstance<IRegistrationWebResourceService>(),
                DependencyManager.GetInstance<IHyperlinkService>()
            ));
            DependencyManager.RegisterInstance<IFileDownloadObserverFactory>(new FileDownloadObserverFactory(
                DependencyManager.GetInstance<IFileSystem>(),
                DependencyManager.GetInstance<IImport>(),
                DependencyManager.GetInstance<IApp>()
            ));
            // This factory pulls together eight registered objects, including the download
            // manager, the ProContent consumer and the file download observer factory, which is
            // why it comes after all of them.
            DependencyManager.RegisterInstance<IProContentDownloadProcessFactory>(new ProContentDownloadProcessFactory(
                DependencyManager.GetInstance<IDownloadItemFactory>(),
                DependencyManager.GetInstance<IProContentConsumer>(),
                DependencyManager.GetInstance<IProPresenterResourceService>(),
                DependencyManager.GetInstance<IApp>(),
                DependencyManager.GetInstance<IProContentDialogService>(),
                DependencyManager.GetInstance<IProContentAnalyticEventsPublisher>(),
                DependencyManager.GetInstance<IDownloadManager>(),
                DependencyManager.GetInstance<IFileDownloadObserverFactory>()
            ));
            // The behavior object is not registered; it is passed only to ProContentProvider, so
            // other code cannot obtain it from the container.
            var proContentUserInteractionBehavior = new ProContentUserInteractionBehavior(
                DependencyManager.GetInstance<IProContentConsumer>(),
                DependencyManager.GetInstance<IInternetAccessCheck>(),
                DependencyManager.GetInstance<IProContentDialogService>(),
                DependencyManager.GetInstance<IRegistrationWebResourceService>(),
                DependencyManager.GetInstance<IHyperlinkService>()
            );
            // ProContentProvider is registered before RemoteFileLoader, which reads it back as
            // IProContentProvider a few lines down.
            DependencyManager.RegisterInstance<IProContentProvider>(new ProContentProvider(
                DependencyManager.GetInstance<IProContentConsumer>(),
                DependencyManager.GetInstance<IInternetAccessCheck>(),
                DependencyManager.GetInstance<IHyperlinkService>(),
                DependencyManager.GetInstance<IProContentDialogService>(),
                DependencyManager.GetInstance<ICacheFactory>(),
                DependencyManager.GetInstance<IApp>(),
                DependencyManager.GetInstance<IProContentDownloadProcessFactory>(),
                DependencyManager.GetInstance<IUiDispatcher>(),
                proContentUserInteractionBehavior
            ));

            DependencyManager.RegisterInstance<IMediaImportDownloadDialogService>(new MediaImportDownloadDialogService(
                DependencyManager.GetInstance<IProPresenterResourceService>(),
                DependencyManager.GetInstance<IApp>()
            ));

            // General.Settings is registered as is; CrashReportingVM later receives
            // General.Settings directly, and that is the same object as the IGeneral lookup.
            DependencyManager.RegisterInstance<IGeneral>(General.Settings);
            DependencyManager.RegisterInstance<IDisplay>(ProPresenter.DO.Settings.Display.Settings);
	        
	        DependencyManager.RegisterInstance<ICapturePrompt>(new CapturePrompt(DependencyManager.GetInstance<ITimerFactory>(), DependencyManager.GetInstance<IUiDispatcher>()));

	        // MediaActionService is given the raw ssAPIOutput parameter, not an object taken from
	        // the container.
	        DependencyManager.RegisterInstance<IMediaActionService>(new MediaActionService(ssAPIOutput, DependencyManager.GetInstance<IProPresenterResourceService>()));
            
            // RemoteFileLoader combines the bitmap URI cache with the ProContent provider; the
            // media cue overlay factory, the actions menu factory and GeneralSettingsVM all read
            // this one loader.
            DependencyManager.RegisterInstance<IRemoteFileLoader>(new RemoteFileLoader(
                DependencyManager.GetInstance<IUriCacheService<IReadableItem<BitmapSource>>>(),
                DependencyManager.GetInstance<IProContentProvider>()
            ));

            DependencyManager.RegisterInstance<IMediaCueThumbnailOverlayVMFactory>(new MediaCueThumbnailOverlayVMFactory(DependencyManager.GetInstance<IDownloadManager>(), DependencyManager.GetInstance<IFileSelectorService>(), DependencyManager.GetInstance<IRemoteFileLoader>(), DependencyManager.GetInstance<IImportProcessFactory>(), DependencyManager.GetInstance<IUiScheduler>()));

            DependencyManager.RegisterInstance<IDownloadsDialogService>(new DownloadsDialogService());
            // The download view-model factory reads the bitmap cache through the same closed
            // generic key used when it was registered.
            DependencyManager.RegisterInstance<IDownloadVMsFactory>(new DownloadVMsFactory(DependencyManager.GetInstance<ILocalization>(), DependencyManager.GetInstance<IUriCacheService<IReadableItem<BitmapSource>>>(), DependencyManager.GetInstance<IUiScheduler>()));

            DependencyManager.RegisterInstance<IPropPrompts>(new PropPrompts());

            DependencyManager.RegisterInstance<IActionDialogContentProvider>(new ActionDialogContentProvider(
                DependencyManager.GetInstance<IProPresenterResourceService>(),
                DependencyManager.GetInstance<IOutputService>(),
                DependencyManager.GetInstance<IPropPrompts>()
            ));

            DependencyManager.RegisterInstance<IHardwareAlphaConfigurationVMFactory>(new HardwareAlphaConfigurationVMFactory());
            // The alpha key factory takes the hardware alpha factory registered on the previous
            // line, so the two stay in this order.
            DependencyManager.RegisterInstance<IAlphaKeySettingsVMFactory>(new AlphaKeySettingsVMFactory(DependencyManager.GetInstance<IHardwareAlphaConfigurationVMFactory>(), DependencyManager.GetInstance<IHyperlinkService>(), DependencyManager.GetInstance<IWebConstantsService>()));

            // These two are registered under their concrete class types, not an interface, so a
            // lookup must ask for MediaInspectorConverter or ThumbnailViewSettings itself.
            DependencyManager.RegisterInstance<MediaInspectorConverter>(new MediaInspectorConverter(DependencyManager.GetInstance<IApp>()));
            DependencyManager.RegisterInstance<ThumbnailViewSettings>(new ThumbnailViewSettings(DependencyManager.GetInstance<IApp>()));

            DependencyManager.RegisterInstance<ICaptureAnalyticEventsPublisher>(new CaptureAnalyticEventsPublisher());
            DependencyManager.RegisterInstance<IStartupSettingsEventsPublisher>(new StartupSettingsEventsPublisher());
            DependencyManager.RegisterInstance<IUiPreferencesAnalyticEventsPublisher>(new UiPreferencesAnalyticEventsPublisher());

            // OutputConfiguration.CaptureSettings is read once, at this call, and handed to
            // ErrorPrompt; the final true is a fixed constructor argument of ResiPlugin.
            DependencyManager.RegisterInstance<IResiPlugin>(new ResiPlugin(proCore, new ErrorPrompt(DependencyManager.GetInstance<IOutputService>().OutputConfiguration.CaptureSettings), DependencyManager.GetInstance<IApp>(), true));

            // ResiEndpoints is assembled inline from a custom endpoints store under
            // CommonPaths.Preferences and the host from WebConstants.GetTargetRedirectHost;
            // neither piece is registered.
            DependencyManager.RegisterInstance<IResiWebClient>(new ResiWebClient(registrationStateProvider,
	            DependencyManager.GetInstance<IResiPlugin>(), DependencyManager.GetInstance<IApp>(), DependencyManager.GetInstance<IFlagService>(), DependencyManager.GetInstance<IRestClientFactory>(), new ResiEndpoints(new ResiCustomEndpointsStore(DependencyManager.GetInstance<IFileSystem>(), CommonPaths.Preferences), WebConstants.GetTargetRedirectHost(true))));
	        // UpdateClient receives the messages parameter directly along with the Resi plugin and
	        // web client registered just above.
	        DependencyManager.RegisterInstance<IUpdateClient>(new UpdateClient(
		        DependencyManager.GetInstance<IResiPlugin>(),
		        messages,
		        DependencyManager.GetInstance<IResiWebClient>(),
		        DependencyManager.GetInstance<IUiDispatcher>(), 
		        DependencyManager.GetInstance<IDownloadItemFactory>()));
	        DependencyManager.RegisterInstance<IResiController>(new ResiController(
		        DependencyManager.GetInstance<IResiPlugin>(),
		        DependencyManager.GetInstance<IUpdateClient>(),
		        DependencyManager.GetInstance<IResiWebClient>(),
		        DependencyManager.GetInstance<IHyperlinkService>()
	        ));
	        // This ResiPrompt is a separate object from the one created later for ResiSettingsVM;
	        // nothing links the two.
	        DependencyManager.RegisterInstance<IResiAuthorizationInteractor>(new ResiAuthorizationInteractor(
		        DependencyManager.GetInstance<IResiWebClient>(),
		        DependencyManager.GetInstance<IResiPlugin>(),
		        DependencyManager.GetInstance<ICookieManagerService>(),
		        DependencyManager.GetInstance<ILoginDialogFactory>(),
		        new ResiPrompt(),
		        DependencyManager.GetInstance<IMessageService>(),
		        DependencyManager.GetInstance<IInternetAccess>()));
	        // CrashRecovery reads OutputConfiguration.CaptureSettings at this moment, the same
	        // property ErrorPrompt was given above.
	        DependencyManager.RegisterInstance<ICrashRecovery>(new ProPresenter.DO.Resi.CrashRecovery(DependencyManager.GetInstance<IOutputService>().OutputConfiguration.CaptureSettings));
	        // The capture controller is kept in a local and registered under three interfaces, so
	        // ICaptureController, ICaptureService and IResiService lookups all return this one
	        // object.
	        var captureController = new CaptureController(proCore, 
		        DependencyManager.GetInstance<IOutputService>(), 
		        DependencyManager.GetInstance<IResiController>(), 
		        DependencyManager.GetInstance<ICrashRecovery>(),
		        DependencyManager.GetInstance<IMessageService>(),
                DependencyManager.GetInstance<ICapturePrompt>());
            DependencyManager.RegisterInstance<ICaptureController>(captureController);
            DependencyManager.RegisterInstance<ICaptureService>(captureController);
	        DependencyManager.RegisterInstance<IResiService>(captureController);
            
            // ISync is registered here and read later by SyncController and SyncSettingsVM; both
            // see the same static Sync.Settings object.
            DependencyManager.RegisterInstance<ISync>(Sync.Settings);

            // The definition factory, state factory and persistence object are created only for
            // TestPatternService and are not registered, so they have no other users.
            var testPatternDefinitionFactory = new TestPatternDefinitionFactory(new TestPatternPropertyFactory());
            var testPatternStateFactory = new TestPatternStateFactory();
			// TestPatternPersistence reads the ISyncDataFactory registered from the
			// syncDataFactory parameter earlier in this method.
			var settingService = new TestPatternPersistence(DependencyManager.GetInstance<ISyncDataFactory>());
            DependencyManager.RegisterInstance<ITestPatternService>(new TestPatternService(proCore, testPatternDefinitionFactory, testPatternStateFactory,
                DependencyManager.GetInstance<IUiDispatcher>(), settingService, DependencyManager.GetInstance<IDebouncerFactory>()));

            DependencyManager.RegisterInstance<ITestPatternAnalyticEventsPublisher>(new TestPatternAnalyticEventsPublisher());
            DependencyManager.RegisterInstance<IWelcomeAnalyticEventsPublisher>(new WelcomeAnalyticEventsPublisher());

            DependencyManager.RegisterInstance<IUserFeedbackConsumer>(new UserFeedbackConsumer(DependencyManager.GetInstance<ILogger>(), DependencyManager.GetInstance<IRestClientFactory>(), DependencyManager.GetInstance<IWebConstantsService>()));
            // The metadata file builder receives IGeneral, registered at the General.Settings line
            // above, and the entryAssemblyInfoProvider parameter directly.
            DependencyManager.RegisterInstance<IBuildAppMetaDataFile>(new ApplicationDataFileBuilder(DependencyManager.GetInstance<IOutputService>(), DependencyManager.GetInstance<IFileSystem>(), DependencyManager.GetInstance<ILogger>(), DependencyManager.GetInstance<IGeneral>(), DependencyManager.GetInstance<IVersionInfoProvider>(), entryAssemblyInfoProvider));
            DependencyManager.RegisterInstance<IProcessHelper>(new ProcessHelper());
            DependencyManager.RegisterInstance<IDxDiagReaderFactory>(new DxDiagReaderFactory());
            // SystemInfoProvider receives a user info object created inline; it is registered and
            // later read by ApplicationLaunchEventPublisher.
            DependencyManager.RegisterInstance<ISystemInfoProvider>(new SystemInfoProvider(DependencyManager.GetInstance<IFileSystem>(), DependencyManager.GetInstance<IDxDiagReaderFactory>(), new Pro.Reporting.BugsnagInternal.BugsnagUserInfo()));
            
	        // One attachment factory is shared by FeedbackVM and CrashReportingVM, so both view
	        // models build attachments through the same object; it is not registered itself.
	        var userAttachmentVMFactory = new UserAttachmentVMFactory(DependencyManager.GetInstance<IUserFeedbackConsumer>(),
		        DependencyManager.GetInstance<ILogger>(),
		        DependencyManager.GetInstance<IFileSystem>(),
		        DependencyManager.GetInstance<IProcessHelper>(),
		        DependencyManager.GetInstance<IBuildAppMetaDataFile>(),
		        DependencyManager.GetInstance<ISystemInfoProvider>());
            DependencyManager.RegisterInstance<IAttachmentsUploader>(new AttachmentsUploader());
            DependencyManager.RegisterInstance<IAttachmentUploadJobFactory>(new AttachmentUploadJobFactory(DependencyManager.GetInstance<IRestClientFactory>(), DependencyManager.GetInstance<IFileSystem>(), DependencyManager.GetInstance<ILogger>()));

	        // FeedbackVM and CrashReportingVM share the uploader and the job factory registered on
	        // the lines above, so uploads from either view go through the same instances.
	        DependencyManager.RegisterInstance<IFeedbackVM>(new FeedbackVM(DependencyManager.GetInstance<ILogger>(),
		        DependencyManager.GetInstance<IUserFeedbackConsumer>(),
		        registrationStateProvider,
		        userAttachmentVMFactory,
		        DependencyManager.GetInstance<IInternetAccessCheck>(),
                DependencyManager.GetInstance<IAttachmentsUploader>(),
                DependencyManager.GetInstance<IAttachmentUploadJobFactory>(),
                DependencyManager.GetInstance<IHyperlinkService>()));

	        // Unlike FeedbackVM, this view model is also given the crash output folder path and
	        // General.Settings, both read when this constructor runs.
	        DependencyManager.RegisterInstance<ICrashReportingVM>(new CrashReportingVM(DependencyManager.GetInstance<ILogger>(), 
		        DependencyManager.GetInstance<IUserFeedbackConsumer>(), 
		        registrationStateProvider,
		        Stargazer.LastCrashOutputFolder,
		        DependencyManager.GetInstance<IFileSystem>(),
		        userAttachmentVMFactory,
		        DependencyManager.GetInstance<IInternetAccessCheck>(),
                DependencyManager.GetInstance<IAttachmentsUploader>(),
                DependencyManager.GetInstance<IAttachmentUploadJobFactory>(),
		        General.Settings,
                DependencyManager.GetInstance<IHyperlinkService>()));
            
            DependencyManager.RegisterInstance<IAttachmentUploadVM>(new AttachmentUploadVM(DependencyManager.GetInstance<IAttachmentsUploader>()));
            // The dialog provider reads back both view models just registered, so it has to follow
            // them.
            DependencyManager.RegisterInstance<ICrashReportUserFeedbackDialogProvider>(new CrashReportUserFeedbackDialogProvider(DependencyManager.GetInstance<ICrashReportingVM>(), DependencyManager.GetInstance<IFeedbackVM>(), DependencyManager.GetInstance<ILogger>()));
            
            DependencyManager.RegisterInstance<ITimecodeAnalyticsEvents>(new TimecodeAnalyticsEvents());
            DependencyManager.RegisterInstance<IPlaybackMarkerAnalyticsEvents>(new PlaybackMarkerAnalyticsEvents());
            DependencyManager.RegisterInstance<ITimelineAnalyticsEvents>(new TimelineAnalyticsEvents());
            // The class RALVAVIAReportAnalyticsEvents is registered under
            // ICCLIReportAnalyticsEvents; RegisterSettingsVMs reads it back through that interface
            // name.
            DependencyManager.RegisterInstance<ICCLIReportAnalyticsEvents>(new RALVAVIAReportAnalyticsEvents());

            DependencyManager.RegisterInstance<INetwork>(ProPresenter.DO.Settings.Network.Settings);
            DependencyManager.RegisterInstance<INetworkLinkPrompt>(new NetworkLinkPrompt(DependencyManager.GetInstance<ILocalization>()));
            // NetworkLinkVM receives the networkLinkService parameter directly; IWebSourceProvider
            // is read but not registered by any method in this class, so it must be in the
            // container before this call.
            DependencyManager.RegisterInstance<INetworkLinkVM>(new NetworkLinkVM(networkLinkService,
                DependencyManager.GetInstance<INetworkLinkPrompt>(),
                DependencyManager.GetInstance<INetwork>(),
                DependencyManager.GetInstance<ILocalization>(),
                DependencyManager.GetInstance<IHyperlinkService>(),
                DependencyManager.GetInstance<IWebSourceProvider>(),
                DependencyManager.GetInstance<ISettingsSearchFactory>()));

            DependencyManager.RegisterInstance<INetworkDialogService>(new NetworkDialogService());

            DependencyManager.RegisterInstance<IMidiDeviceSettingsVM>(new MidiDeviceSettingsVM(
                DependencyManager.GetInstance<ICommunicationOutput>(),
                DependencyManager.GetInstance<ILocalization>(),
                DependencyManager.GetInstance<IHyperlinkService>(),
                DependencyManager.GetInstance<IWebSourceProvider>(),
                DependencyManager.GetInstance<ISettingsSearchFactory>()));
            DependencyManager.RegisterInstance<IMidiWindowProvider>(new MidiWindowProvider());

            // IErrorReporter is read but not registered in this class; the same reporter is handed
            // to both the remote and the local file repository.
            IErrorReporter errorReporter = DependencyManager.GetInstance<IErrorReporter>();
            // Both repositories are built on this one SyncDataProvider, so they share whatever it
            // holds.
            var syncDataProvider = new SyncDataProvider(remoteFileProvider: null);
            // The overwrite prompt returns true only when the user picks Yes. For syncUp true, the
            // message is the SYNC_UP replace text, two newlines, then the delete info text; for
            // false, the SYNC_DOWN text is used instead. The buttons are passed as No then Yes.
            DependencyManager.RegisterInstance<ISyncController>(
                new SyncController(
                    remoteFileRepository: new RemoteFileRepository(syncDataProvider, errorReporter),
                    localFileRepository: new LocalFileRepository(syncDataProvider, DependencyManager.GetInstance<IOutputService>().OutputConfiguration, errorReporter),
                    syncActionProvider: new SyncActionProvider(),
                    DependencyManager.GetInstance<ISync>(),

                    syncOverwritePromptHandler: syncUp => 
                    MessageDialogService.ShowDialog(
                        LocalizedStrings.Get("FILE_CONFLICT_WRITE_OVER_title"),
                        LocalizedStrings.Get(syncUp? "SYNC_PREFERENCES_ALERT_REPLACE_SYNC_UP_message" : "SYNC_PREFERENCES_ALERT_REPLACE_SYNC_DOWN_message")
                        + Environment.NewLine
                        + Environment.NewLine
                        + LocalizedStrings.Get("SYNC_PREFERENCES_ALERT_DELETE_info"),
                        SyncOverwriteButtons.No,
                        SyncOverwriteButtons.Yes) == SyncOverwriteButtons.Yes)
            );

            // TimelineManager reads the timeline service, the analytics events and the timecode
            // service, so it must come after all three registrations.
            DependencyManager.RegisterInstance<ITimelineManager>(new TimelineManager(DependencyManager.GetInstance<ITimelineService>(),
                DependencyManager.GetInstance<IMessageService>(), DependencyManager.GetInstance<ITimelineAnalyticsEvents>(), DependencyManager.GetInstance<ITimecodeService>()));

            DependencyManager.RegisterInstance<ICCLIReportPrompt>(new RALVAVIAReportPrompt(DependencyManager.GetInstance<IFileSelectorService>()));

            // GetManifestResourceStream returns null when the assembly has no resource with this
            // name; the result is passed to ThrowWhenNull before any provider receives it.
            var embeddedFeaturesFileStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ProPresenter.resources.Whats_New.WhatsNewFeatures.json");
            embeddedFeaturesFileStream.ThrowWhenNull("jsonStream");
            // The provider receives the open stream, so the stream's lifetime is in its hands from
            // here on.
            DependencyManager.RegisterInstance<IWhatsNewContentProviderFromJson>(new WhatsNewContentProviderFromJson(embeddedFeaturesFileStream));
            DependencyManager.RegisterInstance<IFeatureFactory>(new FeatureFactory(DependencyManager.GetInstance<ILocalization>(), DependencyManager.GetInstance<IFileSystem>(), DependencyManager.GetInstance<IHyperlinkService>()));
            DependencyManager.RegisterInstance<IWhatsNewV2VM>(new WhatsNewV2VM(DependencyManager.GetInstance<IWhatsNewContentProviderFromJson>(), DependencyManager.GetInstance<IFeatureFactory>(), DependencyManager.GetInstance<IHyperlinkService>(), DependencyManager.GetInstance<IWebSourceProvider>()));

            DependencyManager.RegisterInstance<IAppUpdateUserDialogService>(new AppUpdateUserDialogService(DependencyManager.GetInstance<IUiDispatcher>(),
                DependencyManager.GetInstance<IVersionInfoProvider>(), DependencyManager.GetInstance<IHyperlinkService>(), DependencyManager.GetInstance<IRegistrationWebResourceService>(), DependencyManager.GetInstance<IAfterStartupCompleteQueue>()));
            // IAppContinuationService is read but not registered by any method in this class, so
            // it must be registered before this line runs.
            DependencyManager.RegisterInstance<IAppInstallerFactory>(new AppInstallerFactory(DependencyManager.GetInstance<IMessageService>(), DependencyManager.GetInstance<IAppContinuationService>()));
            DependencyManager.RegisterInstance<IAppDownloadFactory>(new AppDownloadFactory(DependencyManager.GetInstance<IDownloadProcessFactory>(), DependencyManager.GetInstance<IAppInstallerFactory>(), DependencyManager.GetInstance<ILogger>()));
            
	        // AppUpdateService is registered here and read back in RegisterSettingsVMs for the
	        // registration and updates pages.
	        DependencyManager.RegisterInstance<IAppUpdateService>(new AppUpdateService(DependencyManager.GetInstance<IRegistrationOperationFactory>(),
                DependencyManager.GetInstance<IApp>(),
                DependencyManager.GetInstance<IAppDownloadFactory>(),
                DependencyManager.GetInstance<ITimerFactory>(),
                DependencyManager.GetInstance<IAppUpdateUserDialogService>(),
                DependencyManager.GetInstance<IInternetAccessCheck>(),
		        registrationStateProvider,
                DependencyManager.GetInstance<IAsyncExecutor>()));

            // The timeline factory is registered under two interfaces, so ITimelineVMFactory and
            // ITimelineItemVMFactory lookups share one object.
            var timelineVMFactory = new TimelineVMFactory(DependencyManager.GetInstance<IMediaActionService>(), 
                DependencyManager.GetInstance<ITimecodeService>(),
                DependencyManager.GetInstance<IApp>(),
                DependencyManager.GetInstance<ITimelineManager>());
            DependencyManager.RegisterInstance<ITimelineVMFactory>(timelineVMFactory);
            DependencyManager.RegisterInstance<ITimelineItemVMFactory>(timelineVMFactory);
            
            DependencyManager.RegisterInstance<INdiInputsSettingsDialogService>(new NdiInputsSettingsDialogService(
                DependencyManager.GetInstance<IUiDispatcher>(),
                DependencyManager.GetInstance<ILocalization>()
            ));

            // The actions menu factory reads ten registered objects, among them the remote file
            // loader, the media action service and the process helper, so it must come after all
            // of them.
            DependencyManager.RegisterInstance<IActionsMenuVMFactory>(
                new ActionsMenuVMFactory(
                    DependencyManager.GetInstance<IDownloadManager>(),
                    DependencyManager.GetInstance<IProPresenterResourceService>(),
                    DependencyManager.GetInstance<IOutputService>(),
                    DependencyManager.GetInstance<IFileSelectorService>(),
                    DependencyManager.GetInstance<IRemoteFileLoader>(),
                    DependencyManager.GetInstance<IImportProcessFactory>(),
                    DependencyManager.GetInstance<IUiScheduler>(),
                    DependencyManager.GetInstance<IApp>(),
                    DependencyManager.GetInstance<IMediaActionService>(),
                    DependencyManager.GetInstance<IProcessHelper>()
            ));

            // Each of the two lines creates its own OutputScreenVMFactory, so the screen selector
            // and the windowed output view model do not share a factory.
            DependencyManager.RegisterInstance<IScreenSelectorVM>(new ScreenSelectorVM(DependencyManager.GetInstance<IOutputService>(), new OutputScreenVMFactory()));
            // WindowedOutputVM takes the proCore parameter and InputActions.Instance.WindowMenu as
            // it stands when this line runs.
            DependencyManager.RegisterInstance<IWindowedOutputVM>(new WindowedOutputVM(proCore, InputActions.Instance.WindowMenu, new OutputScreenVMFactory()));

            DependencyManager.RegisterInstance<IApplicationLaunchEventPublisher>(new ApplicationLaunchEventPublisher(DependencyManager.GetInstance<IRegistrationStateProvider>(), DependencyManager.GetInstance<ISystemInfoProvider>(), DependencyManager.GetInstance<IApp>()));
        }

        /// <summary>
        /// Reads objects that RegisterDependencies registers, such as INetworkLinkVM,
        /// IAppUpdateService and the ISettingsSearchFactory, so it has to run after that method.
        /// The directXMeetsMinimumRequirement flag is used only by ScreenSettingsVM.
        /// </summary>
        public static void RegisterSettingsVMs(bool directXMeetsMinimumRequirement)
        {
			//Services
            IFlagService flagService = DependencyManager.GetInstance<IFlagService>();
            // Each local is read once and handed to several constructors below, so all pages share
            // these instances; ICoreManager, IFlagService and IWebSourceProvider are read but not
            // registered by any method in this class.
            var serverStateHandler = DependencyManager.GetInstance<IServerStateHandler>();
            var networkDialogService = DependencyManager.GetInstance<INetworkDialogService>();
            var networkLinkVM = DependencyManager.GetInstance<INetworkLinkVM>();
            var hyperlinkService = DependencyManager.GetInstance<IHyperlinkService>();
            var network = DependencyManager.GetInstance<INetwork>();
            var localization = DependencyManager.GetInstance<ILocalization>();
            var general = DependencyManager.GetInstance<IGeneral>();
            var app = DependencyManager.GetInstance<IApp>();
            var versionInfoProvider = DependencyManager.GetInstance<IVersionInfoProvider>();
            var analyticsEvents = DependencyManager.GetInstance<ICCLIReportAnalyticsEvents>();
            IMidiDeviceSettingsVM midiDeviceSettingsVM = DependencyManager.GetInstance<IMidiDeviceSettingsVM>();
            IMidiWindowProvider midiWindowProvider = DependencyManager.GetInstance<IMidiWindowProvider>();
            var registrationWebResourceService = DependencyManager.GetInstance<IRegistrationWebResourceService>();
            var advanced = DependencyManager.GetInstance<IAdvanced>();
            var webSourceProvider = DependencyManager.GetInstance<IWebSourceProvider>();
            var registrationOperationFactory = DependencyManager.GetInstance<IRegistrationOperationFactory>();
            var updateAppService = DependencyManager.GetInstance<IAppUpdateService>();
            var coreManager = DependencyManager.GetInstance<ICoreManager>();
            var settingsSearchFactory = DependencyManager.GetInstance<ISettingsSearchFactory>();

            // The sender is given general, display, import, network, advanced and sync settings
            // plus the core manager; it is registered but not passed into any view model here.
            DependencyManager.RegisterInstance<ISettingsDataToCoreSender>(new SettingsDataToCoreSender(general, DependencyManager.GetInstance<IDisplay>(), DependencyManager.GetInstance<IImport>(), network, advanced, DependencyManager.GetInstance<ISync>(), app, DependencyManager.GetInstance<IProPresenterResourceService>(), localization, coreManager));

            // The AirCast prompt is shared: AirCastPluginDownload and InputsSettingsVM both
            // receive this one instance.
            AirCastPrompt airCastPrompt = new AirCastPrompt(webSourceProvider,hyperlinkService);
           // IAirCastConfiguration is read but not registered by any method in this class; the
           // plugin download registered here is read back by the video, audio and inputs view
           // models below.
           DependencyManager.RegisterInstance<IAirCastPluginDownload>(new AirCastPluginDownload(
                DependencyManager.GetInstance<IAirCastConfiguration>(),
                DependencyManager.GetInstance<IWebSourceProvider>(),
                DependencyManager.GetInstance<IFileSystem>(),
                DependencyManager.GetInstance<IInstallFileExecutor>(),
                DependencyManager.GetInstance<IRestClientFactory>(),
                airCastPrompt,
                DependencyManager.GetInstance<IZipService>()));

            var ralvaviaReportCollectionVM = new RALVAVIAReportCollectionVM(
				DependencyManager.GetInstance<IReportRepository>(),
                app,
                analyticsEvents,
                DependencyManager.GetInstance<ICCLIReportPrompt>(),
                DependencyManager.GetInstance<ISongSelectConsumer>(),
                DependencyManager.GetInstance<IInternetAccess>());
            
            var copyrightSettingsVM = new CopyrightSettingsVM(DependencyManager.GetInstance<IProPresenterResourceService>(),
                general,
                analyticsEvents,
                ralvaviaReportCollectionVM,
                localization,
                hyperlinkService,
                webSourceProvider,
                settingsSearchFactory);

            // GeneralSettingsVM also reads IMetadataLoader, which is not registered by any method
            // in this class, so it must already be present when this runs.
            var generalSettingsVM = new GeneralSettingsVM(general,
                DependencyManager.GetInstance<IApp>(), 
                copyrightSettingsVM,
                new ChangeSupportFolderHandler(),
                coreManager,
                DependencyManager.GetInstance<IFileSelectorService>(),
                DependencyManager.GetInstance<IUiPreferencesAnalyticEventsPublisher>(),
                DependencyManager.GetInstance<IProcessHelper>(),
                localization,
                settingsSearchFactory,
                DependencyManager.GetInstance<IMetadataLoader>(),
                DependencyManager.GetInstance<IMediaMetadataCacheService>(),
                DependencyManager.GetInstance<IRemoteFileLoader>());
            DependencyManager.RegisterInstance<IGeneralSettingsVM>(generalSettingsVM);

            var networkSettingsVM = new NetworkSettingsVM(networkLinkVM, localization, network, hyperlinkService, networkDialogService, serverStateHandler, webSourceProvider, settingsSearchFactory);
            DependencyManager.RegisterInstance<INetworkSettingsVM>(networkSettingsVM);

            // Environment.MachineName is read once, while the unlock code view model is built, and
            // the subpage factory gets the update service read at the top of this method.
            var registrationMainPageVM = new RegistrationMainPageVM(localization, DependencyManager.GetInstance<IRegistrationStateProvider>(),
					 new RegistrationSubpageVMFactory(hyperlinkService, registrationWebResourceService, registrationOperationFactory, new RegistrationUnlockCodeVM(registrationOperationFactory, Environment.MachineName), DependencyManager.GetInstance<IRegistrationUserDialogService>(), updateAppService),
                     registrationOperationFactory, settingsSearchFactory);
            DependencyManager.RegisterInstance<IRegistrationMainPageVM>(registrationMainPageVM);

            var updatesSettingsVM = new UpdatesSettingsVM(updateAppService, app, general, versionInfoProvider, localization, hyperlinkService, webSourceProvider, settingsSearchFactory, DependencyManager.GetInstance<IRegistrationWebResourceService>());
            DependencyManager.RegisterInstance<IUpdatesSettingsVM>(updatesSettingsVM);

            // The directXMeetsMinimumRequirement parameter reaches ScreenSettingsVM here and
            // nowhere else; ClockSourceVM is built from the core manager's ClockSourceService.
            var screenSettingsVM = new ScreenSettingsVM(coreManager, DependencyManager.GetInstance<IApp>(), advanced, DependencyManager.GetInstance<IGeneral>(), localization, new ClockSourceVM(coreManager.ClockSourceService), settingsSearchFactory, directXMeetsMinimumRequirement);
            DependencyManager.RegisterInstance<IScreenSettingsVM>(screenSettingsVM);
			
			// The inputs settings service is shared by the video and audio input view models and
			// by SettingsVM at the end, so all three work on the same object.
			var inputsSettingsService = new InputsSettingsService(DependencyManager.GetInstance<IOutputRepository>(), DependencyManager.GetInstance<IProCoreInstance>(), app);
			var videoInputsSettingsVM = new VideoInputsSettingsVM(inputsSettingsService, coreManager, DependencyManager.GetInstance<IFileSelectorService>(),
					                                                DependencyManager.GetInstance<IImportProcessFactory>(),
					                                                DependencyManager.GetInstance<IAirCastConfiguration>(), 
					                                                DependencyManager.GetInstance<IAirCastPluginDownload>());
			DependencyManager.RegisterInstance<IVideoInputsSettingsVM>(videoInputsSettingsVM);

			var audioInputSettingsVM = new AudioInputsSettingsVM(inputsSettingsService, coreManager, new VideoInputItemVMFactory(),
					                                                DependencyManager.GetInstance<IAirCastConfiguration>(),
					                                                DependencyManager.GetInstance<IAirCastPluginDownload>());
			DependencyManager.RegisterInstance<IAudioInputsSettingsVM>(audioInputSettingsVM);

			var ndiVM = new NdiInputsSettingsVM(
                DependencyManager.GetInstance<IAdvanced>(), 
                localization,
                hyperlinkService,
                DependencyManager.GetInstance<IWebSourceProvider>(),
                settingsSearchFactory,
	            coreManager,
				DependencyManager.GetInstance<IDebouncerFactory>(),
                DependencyManager.GetInstance<INdiInputsSettingsDialogService>());
            DependencyManager.RegisterInstance<INdiInputsSettingsVM>(ndiVM);

            // InputsSettingsVM takes the video, audio and NDI view models built just above and
            // reads OutputConfiguration when this constructor runs.
            var inputsSettingsVM = new InputsSettingsVM(videoInputsSettingsVM, audioInputSettingsVM, ndiVM, 
		        DependencyManager.GetInstance<IOutputService>().OutputConfiguration, localization, hyperlinkService,
		        DependencyManager.GetInstance<IWebSourceProvider>(), settingsSearchFactory,
		        DependencyManager.GetInstance<IAirCastPluginDownload>(), DependencyManager.GetInstance<IAsyncExecutor>(), airCastPrompt, DependencyManager.GetInstance<IAirCastConfiguration>() );
            DependencyManager.RegisterInstance<IInputsSettingsVM>(inputsSettingsVM);

            var devicesSettingsVM = new DevicesSettingsVM(DependencyManager.GetInstance<ICommunicationOutput>(), localization, midiDeviceSettingsVM, midiWindowProvider, 
                                                          hyperlinkService, webSourceProvider, settingsSearchFactory);
            DependencyManager.RegisterInstance<IDevicesSettingsVM>(devicesSettingsVM);

            var mediaSearchPathsSettingsVM = new MediaSearchPathsSettingsVM(advanced, localization, new MediaSettingsVMFactory(localization), 
                hyperlinkService, webSourceProvider, settingsSearchFactory);
            DependencyManager.RegisterInstance<IMediaSearchPathsSettingsVM>(mediaSearchPathsSettingsVM);
            
            // The media page wraps the search paths view model registered on the line above, so
            // the two share that child.
            var mediaSettingsVM = new MediaSettingsVM(mediaSearchPathsSettingsVM, advanced, localization, hyperlinkService, webSourceProvider, settingsSearchFactory);
            DependencyManager.RegisterInstance<IMediaSettingsVM>(mediaSettingsVM);

            var audioSettingsVM = new AudioSettingsVM(DependencyManager.GetInstance<IOutputRepository>(), localization, hyperlinkService, webSourceProvider, settingsSearchFactory);
            DependencyManager.RegisterInstance<IAudioSettingsVM>(audioSettingsVM);

            var importSettingsVM = new ImportSettingsVM(DependencyManager.GetInstance<IImport>(), localization, settingsSearchFactory);
            DependencyManager.RegisterInstance<IImportSettingsVM>(importSettingsVM);

            // The core manager's PCOConsumer is read here and again for PCOUpdater at the end of
            // the method.
            var velreRelSettingsVM = new VelreRelSettingsVM(coreManager.PCOConsumer, DependencyManager.GetInstance<IProPresenterResourceService>(), DependencyManager.GetInstance<IStoredPcoOptions>(), localization, hyperlinkService, webSourceProvider, settingsSearchFactory);
            DependencyManager.RegisterInstance<IVelreRelSettingsVM>(velreRelSettingsVM);

            var multiTracksSettingsVM = new MultiTracksSettingsVM(coreManager.MultiTracksConsumer, app, localization, DependencyManager.GetInstance<IUiDispatcher>(), hyperlinkService, webSourceProvider, settingsSearchFactory);
            DependencyManager.RegisterInstance<IMultiTracksSettingsVM>(multiTracksSettingsVM);
			
            var songSelectSettingsVM = new SongSelectSettingsVM(coreManager.SongSelectConsumer, app, new AutoReportDialogPrompt(),  localization, hyperlinkService, webSourceProvider, settingsSearchFactory);
            DependencyManager.RegisterInstance<ISongSelectSettingsVM>(songSelectSettingsVM);

            var resiUpdateVM = new ResiUpdateVM(DependencyManager.GetInstance<IResiController>(), DependencyManager.GetInstance<IApp>(), DependencyManager.GetInstance<ITimerFactory>(), DependencyManager.GetInstance<IMessageService>());
            DependencyManager.RegisterInstance<IResiUpdateVM>(resiUpdateVM);
            // A new ResiPrompt is made for this page, separate from the one given to
            // ResiAuthorizationInteractor.
            var resiVM = new ResiSettingsVM(DependencyManager.GetInstance<IResiController>(), DependencyManager.GetInstance<IResiAuthorizationInteractor>(), new ResiPrompt(), resiUpdateVM, localization, hyperlinkService, webSourceProvider, settingsSearchFactory);
            DependencyManager.RegisterInstance<IResiSettingsVM>(resiVM);

            // The integrations page aggregates the four view models built above, so it must be
            // constructed after all of them.
            var integrationsSettingsVM = new IntegrationsSettingsVM(velreRelSettingsVM, multiTracksSettingsVM, songSelectSettingsVM, resiVM, localization, settingsSearchFactory, general);
            DependencyManager.RegisterInstance<IIntegrationsSettingsVM>(integrationsSettingsVM);

            var groupsSettingsVM = new GroupsSettingsVM(DependencyManager.GetInstance<IProPresenterResourceService>(), localization, new GroupLabelItemVMFactory(), hyperlinkService, webSourceProvider, settingsSearchFactory);
            DependencyManager.RegisterInstance<IGroupsSettingsVM>(groupsSettingsVM);

            LabelsSettingsVM labelsSettingsVM = new LabelsSettingsVM(
                DependencyManager.GetInstance<IProPresenterResourceService>(),
                localization,
                new LabelItemVMFactory(),
                settingsSearchFactory
                );
            DependencyManager.RegisterInstance<ILabelsSettingsVM>(labelsSettingsVM);

            var syncSettingsVM = new SyncSettingsVM(DependencyManager.GetInstance<ISync>(), DependencyManager.GetInstance<ISyncController>(), DependencyManager.GetInstance<IFileSelectorService>(), localization, DependencyManager.GetInstance<IFileSystem>(), hyperlinkService, webSourceProvider, settingsSearchFactory);
            DependencyManager.RegisterInstance<ISyncSettingsVM>(syncSettingsVM);
            
            // The array order is the page order handed to SettingsVM. The four
            // SettingsHeaderItemVM entries split the fourteen pages into five runs: registration;
            // general and updates; screens, audio, network, inputs and devices; media, import,
            // integrations and sync; groups and labels.
            ISettingsListItem[] settingsListItemVMs =
            {
                registrationMainPageVM,
                new SettingsHeaderItemVM(),
                generalSettingsVM,
                updatesSettingsVM,
                new SettingsHeaderItemVM(),
                screenSettingsVM,
                audioSettingsVM,
                networkSettingsVM,
                inputsSettingsVM,
                devicesSettingsVM,
                new SettingsHeaderItemVM(),
                mediaSettingsVM,
                importSettingsVM,
                integrationsSettingsVM,
                syncSettingsVM,
                new SettingsHeaderItemVM(),
                groupsSettingsVM,
                labelsSettingsVM
            };
            
            // OfType keeps only the entries that implement ISettingsSearchPage and skips the rest
            // without throwing, so the search gets the pages in array order.
            var settingsSearchEngine = new SettingsSearchEngine(
                SettingsSearchHelper.GetAllPages(settingsListItemVMs.OfType<ISettingsSearchPage>()),
                DependencyManager.GetInstance<IFileSystem>());
            DependencyManager.RegisterInstance<ISettingsSearchEngine>(settingsSearchEngine);

            var settingsSearchVM = new SettingsSearchVM(settingsSearchEngine, settingsSearchFactory);
            DependencyManager.RegisterInstance<ISettingsSearchVM>(settingsSearchVM);

            var settingsNavigationVM = new SettingsNavigationVM();
            DependencyManager.RegisterInstance<ISettingsNavigationVM>(settingsNavigationVM);

            // SettingsVM receives the same array, the search and navigation view models and the
            // shared inputs settings service, so the list and the search stay built from the same
            // page objects.
            var settingsVM = new SettingsVM(settingsListItemVMs,
                settingsSearchVM, settingsNavigationVM, inputsSettingsService, coreManager, DependencyManager.GetInstance<IMessageService>(), flagService);
            DependencyManager.RegisterInstance<ISettingsVM>(settingsVM);

            DependencyManager.RegisterInstance<IOutputPreviewVMFactory>(new OutputPreviewVMFactory(coreManager));
            // PCOUpdater uses the same core manager PCOConsumer as the settings page above and
            // StoredPcoOptions.Settings, which is read at this call.
            DependencyManager.RegisterInstance<IPCOUpdater>(new PCOUpdater(coreManager.PCOConsumer, DependencyManager.GetInstance<ITimerFactory>(), DependencyManager.GetInstance<IUiDispatcher>(), DependencyManager.GetInstance<IAsyncExecutor>(), DependencyManager.GetInstance<IProPresenterResourceService>(), DependencyManager.GetInstance<IInternetAccess>(), StoredPcoOptions.Settings));

        }

    }

}
