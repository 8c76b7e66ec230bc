/*
 * Registers the settings window's view models and their helper services with a Jab container. Each
 * one is either a singleton, shared for the container's life, or a transient, created on every
 * resolution. Settings pages are registered under their own contracts and again, through small
 * factory methods, as entries of the ISettingsListItem list, so both lookups yield the same page
 * object. That list, header items included, feeds the search engine factory, which keeps only the
 * searchable pages, passes them through SettingsSearchHelper.GetAllPages and freezes the result
 * into an array. Cloud onboarding follows a similar pattern: one singleton is handed out for two
 * interfaces through a shared factory.
 */
using System.IO.Abstractions;

using Jab;

using ProPresenter.DO.Registration.Operations;
using ProPresenter.UI;
using ProPresenter.UI.CloudOnboarding;
using ProPresenter.UI.ViewModels.AccountCenter;
using ProPresenter.UI.ViewModels.CloudOnboarding;
using ProPresenter.UI.ViewModels.Import;
using ProPresenter.UI.ViewModels.Notification;
using ProPresenter.UI.ViewModels.Resi;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Pages;
using ProPresenter.UI.ViewModels.Settings.Pages.Devices;
using ProPresenter.UI.ViewModels.Settings.Pages.Groups;
using ProPresenter.UI.ViewModels.Settings.Pages.Import;
using ProPresenter.UI.ViewModels.Settings.Pages.Inputs;
using ProPresenter.UI.ViewModels.Settings.Pages.Integrations;
using ProPresenter.UI.ViewModels.Settings.Pages.Integrations.RALVAVIA;
using ProPresenter.UI.ViewModels.Settings.Pages.Labels;
using ProPresenter.UI.ViewModels.Settings.Pages.Media;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProPresenter;
using ProPresenter.UI.ViewModels.Settings.Pages.Screens;
using ProPresenter.UI.ViewModels.Settings.Pages.Updates;
using ProPresenter.UI.ViewModels.Settings.Search;
using ProPresenter.ViewModels.AccountCenter;
using ProPresenter.ViewModels.CloudOnboarding;
using ProPresenter.ViewModels.Import;
using ProPresenter.ViewModels.Notification;
using ProPresenter.ViewModels.Resi;
using ProPresenter.ViewModels.Settings;
using ProPresenter.ViewModels.Settings.Pages;
using ProPresenter.ViewModels.Settings.Pages.Devices;
using ProPresenter.ViewModels.Settings.Pages.General;
using IManageWorkspacesWindowProvider = ProPresenter.ViewModels.Settings.Pages.General.IManageWorkspacesWindowProvider;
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

namespace ProPresenter.ViewModels.Settings.DependencyInjection;

// Singleton entries are built once and reused for every later request, while Transient entries
// build a new object on each request. Entries with a Factory name a static method below; the
// container resolves that method's parameters first, so a singleton behind a factory calls its
// method only once. The typeof form and the generic form register a service the same way.
[ServiceProviderModule]

// Misc
[Singleton<IRegistrationUnlockCodeVM>(Factory = "GetRegistrationUnlockCodeVM")]
[Singleton<IGeneralSettingsVM, GeneralSettingsVM>]
[Singleton<ISettingsVM, SettingsVM>]
[Transient<IChangeDirectoryProcessFactory, ChangeDirectoryProcessFactory>]
[Singleton<IChangeWorkspaceHandler, ChangeWorkspaceHandler>]
[Singleton<IAccountCenterVM, AccountCenterVM>]
[Singleton<ISettingsSearchEngine>(Factory = "GetSettingsSearchEngine")]
[Singleton<ISettingsSearchVM, SettingsSearchVM>]
[Transient<ISettingsSearchFactory, SettingsSearchFactory>]
[Singleton<ISettingsNavigationVM, SettingsNavigationVM>]
[Singleton(typeof(ICopyrightSettingsVM), typeof(CopyrightSettingsVM))]
[Singleton(typeof(IDevicesSettingsVM), typeof(DevicesSettingsVM))]
[Singleton<IScreenSettingsVM, ScreenSettingsVM>]
[Singleton<IClockSourceVM, ClockSourceVM>]
[Singleton<IVideoInputItemVMFactory, VideoInputItemVMFactory>]

// Network
[Singleton(typeof(INetworkSettingsVM), typeof(NetworkSettingsVM))]
[Transient<INetworkDialogService, NetworkDialogService>]

// Media
[Singleton(typeof(IMediaCleanupVM), typeof(MediaCleanupVM))]
[Singleton<IMediaCleanupService, MediaCleanupService>]
[Singleton(typeof(IMediaSettingsVM), typeof(MediaSettingsVM))]

//Audio Settings
[Singleton(typeof(IAudioSettingsVM), typeof(AudioSettingsVM))]

[Singleton<ProPresenter.UI.ViewModels.Settings.Pages.Sync.ISyncSettingsVM, SyncSettingsVM>]
[Singleton<ProPresenter.DO.Sync.Local.ISyncController, ProPresenter.DO.Sync.Local.LocalSyncController>]
//Updates
[Singleton(typeof(IUpdatesSettingsVM), typeof(UpdatesSettingsVM))]
[Transient<IMediaCleanupPrompt, MediaCleanupPrompt>]

//Import
[Singleton(typeof(IImportSettingsVM), typeof(ImportSettingsVM))]

//Integrations
[Singleton(typeof(IIntegrationsSettingsVM), typeof(IntegrationsSettingsVM))]
[Singleton(typeof(IVelreRelSettingsVM), typeof(VelreRelSettingsVM))]
[Singleton(typeof(IMultiTracksSettingsVM), typeof(MultiTracksSettingsVM))]
[Singleton(typeof(IResiSettingsVM), typeof(ResiSettingsVM))]
[Singleton<IResiUpdateVM, ResiUpdateVM>]
[Singleton(typeof(ISongSelectSettingsVM), typeof(SongSelectSettingsVM))]
[Singleton(typeof(IAPlaySettingsVM), typeof(APlaySettingsVM))]
[Transient<IAutoReportDialogPrompt, AutoReportDialogPrompt>]
[Transient<ICCLIReportPrompt, RALVAVIAReportPrompt>]

//Groups
[Singleton(typeof(IGroupsSettingsVM), typeof(GroupsSettingsVM))]
[Transient<IGroupLabelItemVMFactory, GroupLabelItemVMFactory>]

//Labels
[Singleton(typeof(ILabelsSettingsVM), typeof(LabelsSettingsVM))]
[Transient<ILabelItemVMFactory, LabelItemVMFactory>]

//Notification
[Singleton<INotificationVMFactory, NotificationVMFactory>]
[Singleton<INotificationService, NotificationService>]
[Singleton<INotificationCollectionVM, NotificationCollectionVM>]

//MIDI and RALVAVIA
[Singleton<IMidiWindowProvider, MidiWindowProvider>]
[Singleton<IMidiDeviceSettingsVM, MidiDeviceSettingsVM>]
[Singleton<ICCLIReportCollectionVM, RALVAVIAReportCollectionVM>]

//Inputs
[Singleton<IInputsSettingsVM, InputsSettingsVM>]
[Singleton(typeof(IVideoInputsSettingsVM), typeof(VideoInputsSettingsVM))]
[Singleton(typeof(IAudioInputsSettingsVM), typeof(AudioInputsSettingsVM))]
[Singleton(typeof(INdiInputsSettingsVM), typeof(NdiInputsSettingsVM))]
[Transient<INdiInputsSettingsDialogService, NdiInputsSettingsDialogService>]
[Transient<IAirCastPrompt, AirCastPrompt>]
[Transient<IAirCastPluginDownload, AirCastPluginDownload>]
[Transient<IInputsSettingsService, InputsSettingsService>]

//Registration
[Transient<IRegistrationSubpageVMFactory, RegistrationSubpageVMFactory>]
[Singleton(typeof(IRegistrationMainPageVM), typeof(RegistrationMainPageVM))]

//CloudOnboarding
[Singleton<CloudOnboardingVM>]
[Transient<ICloudOnboardingVM>(Factory = "GetCloudOnboardingVM")]
[Transient<ICloudOnboardingShellNavigator>(Factory = "GetCloudOnboardingVM")]
[Transient<ICloudOnboardingEligibilityVM, CloudOnboardingEligibilityVM>]
[Transient<ICloudOnboardingManageMediaVM, CloudOnboardingManageMediaVM>]
[Transient<ICloudOnboardingPricingVM, CloudOnboardingPricingVM>]
[Transient<ICloudOnboardingDoneVM, CloudOnboardingDoneVM>]
[Transient<ICloudOnboardingLocalWorkspacesVM, CloudOnboardingLocalWorkspacesVM>]
[Transient<ICloudOnboardingJoinWorkspaceVM, CloudOnboardingJoinWorkspaceVM>]
[Transient<ICloudTeaseVM, CloudTeaseVM>]
[Transient<ICloudTeaseWindowProvider, CloudTeaseWindowProvider>]

[Singleton<IManageWorkspacesWindowProvider, ManageWorkspacesWindowProvider>]

[Transient<IMissingFontVM, MissingFontVM>]
[Transient<ProPresenter.DO.Import.IMissingFontWindowProvider, MissingFontWindowProvider>]

// The settings list, in the order it shows; each header starts a new group.
[Singleton<ISettingsListItem>(Factory = nameof(GetRegistrationPage))]
[Transient<ISettingsListItem, SettingsHeaderItemVM>]
[Singleton<ISettingsListItem>(Factory = nameof(GetGeneralPage))]
[Singleton<ISettingsListItem>(Factory = nameof(GetUpdatesPage))]
[Transient<ISettingsListItem, SettingsHeaderItemVM>]
[Singleton<ISettingsListItem>(Factory = nameof(GetScreensPage))]
[Singleton<ISettingsListItem>(Factory = nameof(GetAudioPage))]
[Singleton<ISettingsListItem>(Factory = nameof(GetNetworkPage))]
[Singleton<ISettingsListItem>(Factory = nameof(GetInputsPage))]
[Singleton<ISettingsListItem>(Factory = nameof(GetDevicesPage))]
[Transient<ISettingsListItem, SettingsHeaderItemVM>]
[Singleton<ISettingsListItem>(Factory = nameof(GetMediaPage))]
[Singleton<ISettingsListItem>(Factory = nameof(GetImportPage))]
[Singleton<ISettingsListItem>(Factory = nameof(GetIntegrationsPage))]
[Singleton<ISettingsListItem>(Factory = nameof(GetSyncPage))]
[Transient<ISettingsListItem, SettingsHeaderItemVM>]
[Singleton<ISettingsListItem>(Factory = nameof(GetGroupsPage))]
[Singleton<ISettingsListItem>(Factory = nameof(GetLabelsPage))]
public interface ISettingsViewModelsServiceProviderModule
{
    // Each page is the one registered under its own contract, so the list, the search and the
    // rest of the program share it.
    public static ISettingsListItem GetRegistrationPage(IRegistrationMainPageVM page) => page;
    // These methods only return their argument, so the list holds no copies. For example,
    // IGeneralSettingsVM and the General list entry both resolve to the single GeneralSettingsVM
    // singleton, so a change made through one is seen through the other.
    public static ISettingsListItem GetGeneralPage(IGeneralSettingsVM page) => page;
    public static ISettingsListItem GetUpdatesPage(IUpdatesSettingsVM page) => page;
    public static ISettingsListItem GetScreensPage(IScreenSettingsVM page) => page;
    public static ISettingsListItem GetAudioPage(IAudioSettingsVM page) => page;
    public static ISettingsListItem GetNetworkPage(INetworkSettingsVM page) => page;
    public static ISettingsListItem GetInputsPage(IInputsSettingsVM page) => page;
    public static ISettingsListItem GetDevicesPage(IDevicesSettingsVM page) => page;
    public static ISettingsListItem GetMediaPage(IMediaSettingsVM page) => page;
    public static ISettingsListItem GetImportPage(IImportSettingsVM page) => page;
    public static ISettingsListItem GetIntegrationsPage(IIntegrationsSettingsVM page) => page;
    // The Sync contract is written with its full namespace, but it is the same interface
    // registered above for SyncSettingsVM, so this entry returns that singleton.
    public static ISettingsListItem GetSyncPage(ProPresenter.UI.ViewModels.Settings.Pages.Sync.ISyncSettingsVM page) => page;
    public static ISettingsListItem GetGroupsPage(IGroupsSettingsVM page) => page;
    public static ISettingsListItem GetLabelsPage(ILabelsSettingsVM page) => page;

    // settingsItems is the whole ISettingsListItem list in registration order: fourteen pages plus
    // four header items. Because the headers are transient, this call receives fresh header
    // objects. The engine is a singleton, so this method runs once per container and the page set
    // it captures is fixed from then on.
    public static ISettingsSearchEngine GetSettingsSearchEngine(IEnumerable<ISettingsListItem> settingsItems, IFileSystem fileSystem)
    {
        // OfType keeps only the items that implement ISettingsSearchPage and drops the rest, so a
        // header that does not implement it never reaches the engine. ToArray evaluates the
        // helper's sequence once, so the engine holds a fixed array instead of re-running the
        // query each time it is enumerated.
        ISettingsSearchPage[] allPages = SettingsSearchHelper.GetAllPages(settingsItems.OfType<ISettingsSearchPage>()).ToArray();
        return new SettingsSearchEngine(allPages, fileSystem);
    }

    public static IRegistrationUnlockCodeVM GetRegistrationUnlockCodeVM(IRegistrationOperationFactory registrationOperationFactory)
    {
        // Environment.MachineName is read only once, when the singleton is first resolved. If the
        // machine is renamed while the program runs, the view model keeps the old name.
        return new RegistrationUnlockCodeVM(registrationOperationFactory, Environment.MachineName);
    }
    
    // Returns the CloudOnboardingVM singleton unchanged. ICloudOnboardingVM and
    // ICloudOnboardingShellNavigator are transient, but both use this method, so every request for
    // either interface yields that one object; a class that asks for both gets the same instance
    // twice. Registering the interfaces directly against CloudOnboardingVM as transients would
    // instead build a new object on each request.
    public static CloudOnboardingVM GetCloudOnboardingVM(CloudOnboardingVM vm) { return vm; }
}
