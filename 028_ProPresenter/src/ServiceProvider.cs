using System;
using System.IO;
using System.Windows.Threading;
using Jab;
using Pro.Common.Dispatcher;
using Pro.Common.ErrorReporting;
using Pro.Loro;
using Pro.Reporting.DependencyInjection;
using Pro.UI.DependencyInjection;
using ProPresenter.Controller.DependencyInjection;
using ProPresenter.DependencyInjection;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.APlay;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Registration.Operations;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Sync.DependencyInjection;
using ProPresenter.FeatureFlag;
using ProPresenter.Registration.DependencyInjection;
using ProPresenter.SendData.DependencyInjection;
using ProPresenter.UI;
using ProPresenter.UI.DependencyInjection;
using ProPresenter.UI.ViewModels;
using ProPresenter.ViewModels.DependencyInjection;
using ProPresenterCore.ProCore.Interop;
using Pro.Common.FeatureFlag;
using Pro.Common.ProcessSupervision;

namespace ProPresenter
{
    /// <summary>
    /// The program's service root: Jab builds it from the modules of every part at compile time.
    /// The members below are the services the root itself holds: the launch arguments, the engine
    /// instance MainApp creates, the splash and the UI thread's dispatcher.
    /// </summary>
    [ServiceProvider]
    [Import(typeof(IGlobalServiceProviderModule))]
    [Import(typeof(IRegistrationServiceProviderModule))]
    [Import(typeof(ISendDataServiceProviderModule))]
    [Import(typeof(IViewModelsServiceProviderModule))]
    [Import(typeof(IProPresenterUiServiceProviderModule))]
    [Import(typeof(IProUIServiceProviderModule))]
    [Import(typeof(IProPresenterDOServiceProviderModule))]
    [Import(typeof(ISyncServiceProviderModule))]
    [Import(typeof(IReportingServiceProviderModule))]
    [Import(typeof(IControllerServiceProviderModule))]
    [Singleton(typeof(IFlagService), Factory = nameof(CreateFlagService))]
    [Singleton(typeof(UiDispatcher), Factory = nameof(CreateUiDispatcher))]
    [Singleton(typeof(IUiDispatcher), Factory = nameof(GetUiDispatcher))]
    [Singleton(typeof(IUiScheduler), Factory = nameof(GetUiDispatcher))]
    [Transient(typeof(IProCoreInstance), Factory = nameof(GetCoreInstance))]
    [Transient(typeof(SplashDialog), Factory = nameof(GetSplashDialog))]
    [Singleton(typeof(Func<IMainLayoutVM>), Factory = nameof(GetMainLayoutVMAccessor))]
    [Singleton(typeof(Func<ITextStyleVM>), Factory = nameof(GetTextStyleVMAccessor))]
    [Singleton(typeof(Func<IRegistrationOperationFactory>), Factory = nameof(GetRegistrationOperationFactoryAccessor))]
    [Singleton(typeof(Func<IProPresenterCueFactory>), Factory = nameof(GetCueFactoryAccessor))]
    [Singleton(typeof(Func<IAPlayConnection>), Factory = nameof(GetAPlayConnectionAccessor))]
    [Singleton(typeof(Func<ProPresenter.ViewModels.Actions.ActionDialogVM>), Factory = nameof(GetActionDialogVMAccessor))]
    [Singleton(typeof(Func<ProPresenter.ViewModels.Library.ILibraryService>), Factory = nameof(GetLibraryServiceAccessor))]
    [Singleton(typeof(Func<ProPresenter.UI.ViewModels.Welcome.IAdditionalResourcesVM>), Factory = nameof(GetAdditionalResourcesAccessor))]
    [Singleton(typeof(Func<ProPresenter.ViewModels.UnifiedOnboarding.UnifiedOnboardingCloudConversion>), Factory = nameof(GetCloudConversionAccessor))]
    [Singleton(typeof(Func<ProPresenter.ViewModels.UnifiedOnboarding.UnifiedOnboardingFirstLaunch>), Factory = nameof(GetFirstLaunchAccessor))]
    [Singleton(typeof(Func<ProPresenter.ViewModels.ConnectedApps.ConnectedAppsVM>), Factory = nameof(GetConnectedAppsAccessor))]
    [Singleton(typeof(Func<ProPresenter.ViewModels.QuickSearch.ISongSelectSearchService>), Factory = nameof(GetSongSelectSearchServiceAccessor))]
    [Singleton(typeof(Func<ProPresenter.ViewModels.QuickSearch.IMultiTracksSearchService>), Factory = nameof(GetMultiTracksSearchServiceAccessor))]
    [Singleton(typeof(Action), Name = IRegistrationServiceProviderModule.ShowRegistrationSettingsKey, Factory = nameof(GetShowRegistrationSettings))]
    [Singleton(typeof(Action), Name = ProPresenter.Data.StartupArguments.LinkStartupArgumentExecutor.UsedToRegisterActionKeyName, Factory = nameof(GetMarkUsedStartupArgumentToRegisterActionKey))]
    [Singleton(typeof(MainWindow))]
    [Singleton(typeof(IProcessSupervisor), Name = WorkspaceHelperProcessSupervisorKey, Factory = nameof(CreateWorkspaceHelperSupervisor))]
    internal partial class ServiceProvider
    {
        private const string WorkspaceHelperProcessSupervisorKey = "WorkspaceHelperProcessSupervisor";

        private readonly string[] _args;

        internal SplashDialog splashDialog;

        public ServiceProvider(string[] args)
        {
            _args = args;
        }

        /// <summary>
        /// Set while the launch arguments are read, when one of them registered an action key, so
        /// the startup popups are held back.
        /// </summary>
        public bool UsedStartupArgumentToRegisterActionKey { get; set; }

        /// <summary>
        /// The engine instance, set by MainApp once it has started it; nothing built before that
        /// may ask for IProCoreInstance.
        /// </summary>
        public IProCoreInstance CoreInstance { get; set; }

        public void SetSplashDialog(SplashDialog splash) => splashDialog = splash;

        // The launch arguments override the flags' defaults and settings (--enabled-flag=, --disabled-flag=).
        private IFlagService CreateFlagService(IApp app) => new FeatureFlagService(app, _args);

        // The root is created on the UI thread, before MainApp; the dispatcher is taken when first asked for.
        private UiDispatcher CreateUiDispatcher(IEntityScheduler entityScheduler, IErrorReporter errorReporter) =>
            new(Dispatcher.CurrentDispatcher, entityScheduler, errorReporter);

        private static UiDispatcher GetUiDispatcher(UiDispatcher dispatcher) => dispatcher;

        private IProCoreInstance GetCoreInstance() =>
            CoreInstance ?? throw new InvalidOperationException("The engine is not started yet.");

        private SplashDialog GetSplashDialog() => splashDialog;

        // Read on each call, so the main layout is built only when first used.
        private Func<IMainLayoutVM> GetMainLayoutVMAccessor() => () => this.GetTypedService<IMainLayoutVM>();

        private Func<ITextStyleVM> GetTextStyleVMAccessor() => () => this.GetTypedService<ITextStyleVM>();

        // The workspace helper the core talks to, beside the program (its signature is checked at start).
        private static IProcessSupervisor CreateWorkspaceHelperSupervisor() =>
            new ProcessSupervisor(Path.Combine(AppContext.BaseDirectory, "Workspaces", "ProPresenter Helper - Workspaces.exe"));

        // Services asked for later than they are handed out, to break construction cycles.
        private Func<IRegistrationOperationFactory> GetRegistrationOperationFactoryAccessor() => () => this.GetTypedService<IRegistrationOperationFactory>();

        private Func<IProPresenterCueFactory> GetCueFactoryAccessor() => () => this.GetTypedService<IProPresenterCueFactory>();

        // The action dialog's content provider takes the action dialog service, which opens the dialog.
        private Func<ProPresenter.ViewModels.Actions.ActionDialogVM> GetActionDialogVMAccessor() => () => this.GetTypedService<ProPresenter.ViewModels.Actions.ActionDialogVM>();

        private Func<IAPlayConnection> GetAPlayConnectionAccessor() => () => this.GetTypedService<IAPlayConnection>();

        private Func<ProPresenter.ViewModels.Library.ILibraryService> GetLibraryServiceAccessor() => () => this.GetTypedService<ProPresenter.ViewModels.Library.ILibraryService>();

        // The onboarding window builds its pages when it shows them, a new one each time.
        private Func<ProPresenter.UI.ViewModels.Welcome.IAdditionalResourcesVM> GetAdditionalResourcesAccessor() => () => this.GetTypedService<ProPresenter.UI.ViewModels.Welcome.IAdditionalResourcesVM>();

        private Func<ProPresenter.ViewModels.UnifiedOnboarding.UnifiedOnboardingCloudConversion> GetCloudConversionAccessor() => () => this.GetTypedService<ProPresenter.ViewModels.UnifiedOnboarding.UnifiedOnboardingCloudConversion>();

        private Func<ProPresenter.ViewModels.UnifiedOnboarding.UnifiedOnboardingFirstLaunch> GetFirstLaunchAccessor() => () => this.GetTypedService<ProPresenter.ViewModels.UnifiedOnboarding.UnifiedOnboardingFirstLaunch>();

        private Func<ProPresenter.ViewModels.ConnectedApps.ConnectedAppsVM> GetConnectedAppsAccessor() => () => this.GetTypedService<ProPresenter.ViewModels.ConnectedApps.ConnectedAppsVM>();

        // The search services link into the presentation view, which takes them.
        private Func<ProPresenter.ViewModels.QuickSearch.ISongSelectSearchService> GetSongSelectSearchServiceAccessor() => () => this.GetTypedService<ProPresenter.ViewModels.QuickSearch.ISongSelectSearchService>();

        private Func<ProPresenter.ViewModels.QuickSearch.IMultiTracksSearchService> GetMultiTracksSearchServiceAccessor() => () => this.GetTypedService<ProPresenter.ViewModels.QuickSearch.IMultiTracksSearchService>();

        private Action GetMarkUsedStartupArgumentToRegisterActionKey() => () => UsedStartupArgumentToRegisterActionKey = true;

        private Action GetShowRegistrationSettings() => () => this.GetTypedService<IMainLayoutVM>().ActivateRegistrationUI();
    }
}
