/*
 * Registers the application's global services with Jab's generated service provider. Each
 * class-level attribute maps a service type either to an implementation the container constructs
 * or to a static factory method in this interface, whose parameters the container resolves before
 * calling it. Many factories take collections off the resolved ssAPIOutput, such as effects,
 * transitions and video and audio inputs and outputs, and pass them to constructors. Identity
 * factories let one singleton, like CoreWorkspaceSnapshotCatalog or ValuesFactory, be served under
 * several interfaces. A small extension class then wraps typed and named lookups on the generated
 * provider.
 */
using System;
using System.IO.Abstractions;
using Jab;
using Microsoft.IdentityModel.JsonWebTokens;
using ProPresenter.Controller.NetworkAPI.Receive;
using ProPresenter.DO.Events;
using ProPresenter.DO.PCO;
using ProPresenter.DO.Repositories;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Audio;
using ProPresenter.DO.Capture;
using ProPresenter.DO.OutputConfiguration;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.HTTP;
using Pro.CoreApplication.CoreInteraction;
using Pro.CoreApplication.FeatureFlag;
using Pro.CoreApplication;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.Updates;
using ProPresenter.WhatsNew;
using ProPresenter.Utility;
using ProPresenter.Versioning;
using Pro.DxDiagReport;
using ProPresenter.DO;
using Pro.Common.Utility;
using Pro.Common.Versioning;
using Pro.Common.Win32;
using Pro.DO;
using Pro.DO.Audio;
using Pro.Entity;
using Pro.Entity.Merged.Factory;
using ProPresenter.Data.Crdt;
using ProPresenter.Data.DocumentData;
using ProPresenter.DO.Resi;
using Pro.Imaging;
using Pro.Interprocess;
using Pro.Localization.Services;
using ProPresenter.DO.Updates;
using ProPresenter.DO.Workspaces;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Services;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Masks;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.Settings;
using Pro.Common.OAuth.Authenticator;
using Pro.Common.Background;
using ProPresenter.Controller.Media;
using ProPresenter.Services;
using ProPresenter.ViewModels;
using Pro.Common.Logging;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.Common.ToastNotifications;
using Pro.Entity.Persistence;
using Pro.UI.DialogService;

namespace ProPresenter.DependencyInjection
{
    // Each Factory value names a static method below, and those methods must keep matching the
    // names. A Transient registration whose factory returns an existing singleton, as
    // ISimpleValuesFactory and IEntityFactory do through GetValuesFactory, still hands out that
    // one shared instance. Only the factory's own work is repeated on each request.
    [ServiceProviderModule]
    [Singleton<IInternetAccess>(Factory = nameof(GetInternetAccessCheck))]
    [Singleton<IFileSystem, FileSystem>]
    [Singleton<Version>(Name = OSVersionKey, Factory = nameof(GetOsVersion))]
    [Singleton<IAssemblyInfoProvider>(Factory = nameof(GetAssemblyProvider))]
    [Singleton<IVersionInfoProvider>(Factory = nameof(GetVersionInfoProvider))]
    [Singleton<IInstallFileExecutor>(Factory = nameof(GetInstallFileExecutor))]
    [Transient<IImageDecoder, ImageDecoder>]
    [Singleton<IErrorPrompt>(Factory = nameof(GetResiErrorPrompt))]
    [Singleton<ICrashRecovery>(Factory = nameof(GetResiCrashRecovery))]
    [Transient<IDxDiagReaderFactory, DxDiagReaderFactory>]
    [Transient<IFeatureFactory, FeatureFactory>]
    [Singleton<IAppUpdateUserDialogService, AppUpdateUserDialogService>]
    [Singleton<IPortBindingFailureNotifier, PortBindingFailureNotifier>]
    [Transient<IAppInstallerFactory, AppInstallerFactory>]
    [Singleton<IPCOConsumer>(Factory = nameof(GetPCOConsumer))]
    [Transient<IApplicationFailureMessageService, ApplicationFailureMessageService>]
    [Transient<IForcedShutdownMessageProvider, ForcedShutdownMessageProvider>]
    [Singleton<ICoreApplication, CoreApplication>]
    [Transient<IApplicationExceptionFactory, ApplicationExceptionFactory>]
    [Singleton<IFeatureFlagService, FeatureFlagService>]
    [Singleton<IRestClientFactory>(Factory = nameof(GetRestClientFactory))]
    [Singleton<ValuesFactory>]
    [Transient<ISimpleValuesFactory>(Factory = nameof(GetValuesFactory))]
    [Transient<IEntityFactory>(Factory = nameof(GetValuesFactory))]
    [Singleton<IMergedEntityFactory, MergedEntityFactory>]
    [Singleton<IDocumentFactory>(Factory = nameof(GetDocumentFactory))]
    [Singleton<CoreWorkspaceSnapshotCatalog>]
    [Singleton<IAuthoritativeDocumentSnapshotProvider>(Factory = nameof(GetAuthoritativeDocumentSnapshotProvider))]
    [Singleton<IWorkspaceGenerationProvider>(Factory = nameof(GetWorkspaceGenerationProvider))]
    [Singleton<IEntityDocumentSyncerFactory, EntityDocumentSyncerFactory>]
    [Transient<ICollaborationPeerIdProvider>(Factory = nameof(GetApp))]
    [Singleton<ICollectionStorage, CollectionStorage>]
    [Singleton<ILibraryDeletionService, LibraryDeletionService>]
    [Singleton<IDirectoryIdentityComparer, WindowsDirectoryIdentityComparer>]
    [Singleton<IDocumentDataArchiveService, DocumentDataArchiveService>]
    [Singleton<IEntityFileLockFactory, EntityFileLockFactory>]
    [Singleton<JsonWebTokenHandler>]
    [Singleton<IOutputRepository>(Factory = nameof(GetOutputRepository))]
    [Singleton<IOutputConfiguration>(Factory = nameof(CreateOutputConfiguration))]
    [Singleton<IToastNotificationService, ProPresenter.ToastNotifications.ToastNotificationService>]
    [Singleton<StagePresentation>(Factory = nameof(CreateStagePresentation))]
    [Singleton<ILocalDocumentSyncerFactory, LocalDocumentSyncerFactory>]
    [Transient<IMediaFactory>(Factory = nameof(GetMediaFactory))]
    [Transient<IHlsStreamThumbnailLoader, HlsStreamThumbnailLoader>]
    [Transient<IHlsStreamUrlValidator, HlsStreamUrlValidator>]
    internal interface IGlobalServiceProviderModule
    {
        // This key links the named Version registration to the FromNamedServices parameter of
        // GetVersionInfoProvider. Both must use the same key, or the version provider cannot
        // resolve its OS version.
        public const string OSVersionKey = "OSVersion";

        // The catalog is itself registered as a singleton, so this interface and
        // IWorkspaceGenerationProvider both resolve to the same catalog object and share its
        // state.
        public static IAuthoritativeDocumentSnapshotProvider GetAuthoritativeDocumentSnapshotProvider(
            CoreWorkspaceSnapshotCatalog catalog) => catalog;

        // This returns the same catalog singleton as the snapshot provider, not a separate
        // instance.
        public static IWorkspaceGenerationProvider GetWorkspaceGenerationProvider(CoreWorkspaceSnapshotCatalog catalog) => catalog;

        // This takes the concrete singleton ValuesFactory directly, not the interfaces that are
        // served through GetValuesFactory.
        public static DocumentFactory GetDocumentFactory(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) =>
            new(valuesFactory, scheduler);

        // IMediaFactory is transient, so each resolution builds a new MediaFactory. Of ssAPIOutput
        // it receives only AvailableEffects.
        public static IMediaFactory GetMediaFactory(IMetadataLoader metadataLoader, IAsyncExecutor executor, ITrackedMediaHelpers mediaHelpers,
            IRemoteFileLoader remoteFileLoader, ILiveVideoInputCollection liveVideoInputs, IAudioSetup audioSetup, IFlagService flagService, IHlsStreamThumbnailLoader hlsStreamThumbnailLoader, IUiDispatcher uiDispatcher, ssAPIOutput ssAPIOutput) =>
            new MediaFactory(metadataLoader, executor, mediaHelpers, remoteFileLoader, liveVideoInputs, audioSetup, ssAPIOutput.AvailableEffects, flagService, hlsStreamThumbnailLoader, uiDispatcher);

        // The check is given a callback rather than a dialog service. The localized title and text
        // are looked up each time the callback runs, and the dialog is dispatched to the UI thread
        // only when the caller is not already on it.
        public static IInternetAccess GetInternetAccessCheck(
            ILocalization localization,
            IUiDispatcher uiDispatcher)
        {
            return new InternetAccessCheck(() =>
            {
                uiDispatcher.Dispatcher.InvokeAsyncIfRequired(
                    () => Pro.UI.DialogService.MessageDialogService.ShowSimpleContent(
                        localization.Get("GLOBAL_NO_INTERNET_CONNECTION_message"),
                        localization.Get("GLOBAL_NO_INTERNET_CONNECTION_info"),
                        false));
            });
        }

        // RtlGetVersion fills a struct that starts as OSVERSIONINFOEXW.Empty. Any status other
        // than Success throws, so resolving the named OS version fails instead of returning a
        // partial value. The result holds major, minor and build only, so major 10, minor 0 and
        // build 19045 give 10.0.19045 with no revision.
        public static Version GetOsVersion()
        {
            var emptyOSVersionInfo = OSVERSIONINFOEXW.Empty;
            if (WindowsFunctions.RtlGetVersion(ref emptyOSVersionInfo) != NTSTATUS.Success)
            {
                throw new Exception("Failed to load OS version info");
            }

            return new Version((int)emptyOSVersionInfo.MajorVersion, (int)emptyOSVersionInfo.MinorVersion,
                (int)emptyOSVersionInfo.BuildNumber);
        }

        // The install location comes from CommonPaths, not from the container.
        public static IInstallFileExecutor GetInstallFileExecutor(IMessages<AppMessages> messages)
        {
            return new InstallFileExecutor(CommonPaths.InstallLocation, messages);
        }

        // GetExecutingAssembly returns the assembly that contains this module, so assembly info
        // describes that assembly and not whichever assembly called into it.
        public static IAssemblyInfoProvider GetAssemblyProvider()
        {
            return new AssemblyInfoProvider(System.Reflection.Assembly.GetExecutingAssembly());
        }

        // The OS version arrives through the named registration, so it comes from GetOsVersion.
        public static IVersionInfoProvider GetVersionInfoProvider(IAssemblyInfoProvider assemblyInfoProvider,
            [FromNamedServices(OSVersionKey)] Version osVersion)
        {
            return new VersionInfoProvider(assemblyInfoProvider, osVersion);
        }

        // CaptureSettings is read from the output service's configuration once, when this
        // singleton is first resolved.
        public static IErrorPrompt GetResiErrorPrompt(IOutputService outputService)
        {
            return new ErrorPrompt(outputService.OutputConfiguration.CaptureSettings);
        }

        // Like the error prompt, this reads CaptureSettings once from the output configuration
        // when the singleton is created.
        public static ICrashRecovery GetResiCrashRecovery(IOutputService outputService)
        {
            return new CrashRecovery(outputService.OutputConfiguration.CaptureSettings);
        }

        public static IPCOConsumer GetPCOConsumer(IAuthenticatorFactory authenticatorFactory,
            IRestClientFactory restClientFactory,
            IApp app,
            IStoredPcoOptions storedPcoOptions,
            ILogger logger,
            IAsyncExecutor asyncExecutor,
            ILocalization localization)
        {
            // The organization argument comes from DataVault rather than from the container. Every
            // other argument is resolved from the container.
            return new PCOConsumer(DataVault.PCOOrganization,
                authenticatorFactory,
                restClientFactory,
                app,
                storedPcoOptions,
                logger,
                asyncExecutor,
                localization);
        }


        // The client name is "ProPresenter Windows " followed by the full display version. The
        // concurrent download limit is read from IApp when this singleton is first created.
        public static IRestClientFactory GetRestClientFactory(IVersionInfoProvider versionInfoProvider, IApp app) =>
            new RestClientFactory("ProPresenter Windows " + versionInfoProvider.FullDisplayAppVersion, app.ConcurrentDownloadLimit);

        // Besides the ssAPIOutput catalogs, this depends on IOutputConfiguration, so resolving the
        // repository first builds the configuration through CreateOutputConfiguration.
        public static IOutputRepository GetOutputRepository(ssAPIOutput ssApiOutput, IAudioInputCollection audioInputs,
            ILiveVideoInputCollection videoInputs, IOutputConfiguration outputConfiguration) =>
            new OutputRepository(
                ssApiOutput.AllTransitionDescriptions,
                ssApiOutput.AvailableVideoInputs,
                ssApiOutput.AvailableVideoOutputs,
                ssApiOutput.AvailableAudioInputs,
                ssApiOutput.AvailableAudioOutputs,
                ssApiOutput.AvailableEffects, outputConfiguration, videoInputs, audioInputs);

        // The return type is the concrete class while the registration is IOutputConfiguration.
        // Because StagePresentation is a parameter, its singleton is created before the
        // configuration.
        public static ProPresenter.DO.OutputConfiguration.OutputConfiguration CreateOutputConfiguration(
            IApplicationEventPublisher applicationEventPublisher,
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
            IWorkspacePathProvider workspacePathProvider) =>
            new ProPresenter.DO.OutputConfiguration.OutputConfiguration(
                applicationEventPublisher,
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
                workspacePathProvider);

        // This identity factory serves the container's IApp instance as
        // ICollaborationPeerIdProvider.
        public static IApp GetApp(IApp app) => app;

        // Stage presentation receives AvailableTransitions, while the output repository receives
        // AllTransitionDescriptions.
        public static StagePresentation CreateStagePresentation(
            IApplicationEventPublisher applicationEventPublisher,
            IApp app,
            ITimerFactory timerFactory,
            IProPresenterDOFactoryProvider factoryProvider,
            ssAPIOutput ssApiOutput,
            IFlagService flagService,
            IUiScheduler scheduler,
            IMessageDialogService messageDialogService,
            ICurrentTime currentTime,
            IChangeDirectoryPrompt changeDirectoryPrompt) =>
            new StagePresentation(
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

        /// <summary>
        /// To allow for having internal classes implement the interface required by the service provider
        /// use the base <see cref="ValuesFactory"/> type to register a factory instance
        /// </summary>
        public static ValuesFactory GetValuesFactory(ValuesFactory valuesFactory) => valuesFactory;
    }

    //
    // While I don't see why this should be necessary, the namespacing for calling an extension method globally requires
    // the extending class to be in the same namespace as the call, that means this extension needs to be in the same
    // namespace that the ServiceProvider instance is generated. At the time of writing that is "ProPresenter.DependencyInjection"
    //
    internal static class ServiceProviderExtensions
    {
        /// <summary>
        /// This forwards to the GetService of the typed provider interface, which lets callers name
        /// the service type as a generic argument.
        /// </summary>
        public static T GetTypedService<T>(this IServiceProvider<T> provider) => provider.GetService();

        /// <summary>
        /// This resolves a named registration. For example, passing OSVersionKey as the name for
        /// Version returns the value built by GetOsVersion.
        /// </summary>
        public static T GetTypedService<T>(this INamedServiceProvider<T> provider, string name) => provider.GetService(name);
    }
}
