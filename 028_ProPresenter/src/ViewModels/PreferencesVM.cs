/*
 * Gathers the preference pages, building most of them here from the injected services, and sends
 * the combined preferences to the core manager as one serialized message. Unless the NdiReceive
 * flag is enabled, change events from the pages and their collections trigger a fresh
 * serialize-and-send. One send always happens at the end of construction. The constructor also
 * reports a snapshot of selected settings to a startup analytics publisher. While the window is
 * open, the MIDI input tab and the clock source follow the selected tab, which is stored in
 * Layout.Settings.
 */
using System;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.FeatureFlag;
using Pro.Common.Utility;
using ProPresenter.Controller;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO;
using ProPresenter.DO.Analytics.Events.Preferences.RALVAVIAReport;
using ProPresenter.DO.Analytics.Events.Startup;
using ProPresenter.DO.Analytics.Events.UIPreferences;
using ProPresenter.DO.Preferences;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.ProContent;
using ProPresenter.DO.Resi;
using ProPresenter.DO.Sync.Local;
using ProPresenter.DO.Updates;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Preferences;
using ProPresenter.UI.ViewModels.Preferences.Services;
using ProPresenter.UI.ViewModels.Settings.Pages.Screens;
using ProPresenter.ViewModels.Preferences;
using ProPresenter.ViewModels.Preferences.Resi;
using ProPresenter.ViewModels.Preferences.Services;
using Pro.UI.Utility;

namespace ProPresenter.ViewModels
{
    public class PreferencesVM : LinkedNotifyPropertyChangedBase, IPreferencesVM
    {
        bool _isWindowOpen;
        readonly ICoreManager _coreManager;
        public bool IsWindowOpen
        {
            get => _isWindowOpen;
            // The callback receives the old and new values: active tabs are recomputed, and a
            // true-to-false change (the window closing) invokes the advanced page's NDI finder
            // command when one is set.
            set => SetValue(ref _isWindowOpen, value, (o, n) =>
            {
                UpdateActiveTabs();
                if (o && !n)
                {
                    AdvancedPreferenceVM.UpdateNDIFinderSettingsCommand?.Invoke();
                }
            });
        }

        public int SelectedTab
        {
            // Stored in Layout.Settings rather than a field; the setter recomputes active tabs
            // itself, and outside changes reach bindings through the link made in the constructor.
            get => Layout.Settings.PreferencesWindowSelectedTab;
            set
            {
                Layout.Settings.PreferencesWindowSelectedTab = value;
                UpdateActiveTabs();
            }
        }

        public IAdvancedPreferenceVM AdvancedPreferenceVM { get; }
        public IScreenSettingsVM ScreenSettingsVM { get; }
        public IAudioPreferenceVM AudioPreferenceVM { get; }
        public IGeneralPreferenceVM GeneralPreferenceVM { get; }
        public IImportPreferenceVM ImportPreferenceVM { get; }
        public ILabelPreferenceVM LabelPreferenceVM { get; }
        public IInputPreferenceVM InputPreferenceVM { get; }
        public INetworkPreferenceVM NetworkPreferenceVM { get; }
        public IServicesPreferenceVM ServicesPreferenceVM { get; }
        public ILocalSyncPreferenceVM LocalSyncPreferenceVM { get; }
        public IProContentPreferenceVM ProContentPreferenceVM { get; }
        public ICommunicationsVM CommunicationsVM { get; }
        public IUpdatesVM UpdatesVM { get; }
        public IResiVM ResiVM { get; }
        
        public PreferencesVM(
            ICoreManager manager,
            CommunicationOutput communicationOutput,
            IAppUpdateService appUpdateService,
            IResiController resiController,
            IResiAuthorizationInteractor resiLogin,
            IProPresenterResourceService resourceService,
            IStoredPcoOptions services,
            IApp app,
            ICCLIReportAnalyticsEvents ralvaviaAnalyticsEvent,
            IReportRepository reportRepository,
            IInternetAccess internetAccess,
            IProContentProvider proContentProvider,
            IStartupPreferencesEventsPublisher startupPreferencesEventsPublisher,
            IScreenSettingsVM screenSettingsVM,
            IUiPreferencesAnalyticEventsPublisher uiPreferencesEventsPublisher,
            INetworkLinkVM networkLinkVM,
            IResiUpdateVM resiUpdateVM,
            IFlagService flagService,
            ISyncController syncController
            )
        {
            _coreManager = manager;
            // GeneralPreferenceVM, AdvancedPreferenceVM and UpdatesVM must exist before the
            // startup snapshot below reads them.
            GeneralPreferenceVM = new GeneralPreferenceVM(manager, reportRepository, app, ralvaviaAnalyticsEvent, internetAccess, uiPreferencesEventsPublisher);
            // Screen settings are injected, unlike most pages, which are constructed here.
            ScreenSettingsVM = screenSettingsVM;
            ImportPreferenceVM = new ImportPreferenceVM();
            LabelPreferenceVM = new LabelPreferenceVM();
            InputPreferenceVM = new InputPreferenceVM(manager, new InputPreferenceService(), flagService);
            NetworkPreferenceVM = new NetworkPreferenceVM(networkLinkVM);
            ProContentPreferenceVM = new ProContentPreferenceVM(proContentProvider);
            LocalSyncPreferenceVM = new LocalSyncPreferenceVM(syncController);
            ServicesPreferenceVM = new ServicesPreferenceVM(manager, resourceService, services, app);
            AudioPreferenceVM = new AudioPreferenceVM();
            AdvancedPreferenceVM = new AdvancedPreferenceVM(manager);
            CommunicationsVM = new CommunicationsVM(communicationOutput);
            UpdatesVM = new UpdatesVM(appUpdateService, app);
            ResiVM = new ResiVM(
                resiController,
                resiLogin,
                resiUpdateVM,
                new ResiPrompt()
            );

            // With NdiReceive enabled none of these handlers are attached, so later page edits are
            // never sent; only the final call in this constructor sends preferences.
            if (!flagService.IsFlagEnabled(Flag.NdiReceive))
            {
                // Any property change, whatever its name, serializes every page again and sends
                // the whole set.
                GeneralPreferenceVM.PropertyChanged += (s, e) => UpdateCorePreferences();
                ScreenSettingsVM.PropertyChanged += (s, e) => UpdateCorePreferences();
                ScreenSettingsVM.ClockSourceVM.PropertyChanged += (s, e) => UpdateCorePreferences();
                ImportPreferenceVM.PropertyChanged += (s, e) => UpdateCorePreferences();
                // Label collections report membership changes and edits to existing items through
                // separate events, so both are hooked.
                LabelPreferenceVM.GroupLabels.CollectionChanged += (s, e) => UpdateCorePreferences();
                LabelPreferenceVM.GroupLabels.ContentsModified += UpdateCorePreferences;
                LabelPreferenceVM.SlideLabels.CollectionChanged += (s, e) => UpdateCorePreferences();
                LabelPreferenceVM.SlideLabels.ContentsModified += UpdateCorePreferences;
                NetworkPreferenceVM.PropertyChanged += (s, e) => UpdateCorePreferences();
                NetworkPreferenceVM.NetworkLinkVM.PropertyChanged += (s, e) => UpdateCorePreferences();
                LocalSyncPreferenceVM.PropertyChanged += (s, e) => UpdateCorePreferences();
                AdvancedPreferenceVM.PropertyChanged += (s, e) => UpdateCorePreferences();
                // SearchRoots signals edits through DataModified rather than PropertyChanged.
                AdvancedPreferenceVM.SearchRoots.DataModified += UpdateCorePreferences;
                UpdatesVM.PropertyChanged += (s, e) => UpdateCorePreferences();
            }

            // A change to PreferencesWindowSelectedTab in layout settings is re-raised as
            // SelectedTab.
            LinkProperties(nameof(Layout.Settings.PreferencesWindowSelectedTab), nameof(SelectedTab));
            Layout.Settings.PropertyChanged += RaiseLinkedValues;
            // These values are read once for the startup analytics event and are not reported
            // again on later changes.
            var newRenderMode = app.DisableDirectX ? RenderModeValue.Software : RenderModeValue.DirectX;
            var showHoW = GeneralPreferenceVM.ShowHoW;
            var displayLogo = GeneralPreferenceVM.LogoImageSource != null;
            var displayCopyRight = GeneralPreferenceVM.DisplayCopyright;
            var displayType = PreferencesRenderModeExtensions.ToCopyRightStyleValue(GeneralPreferenceVM.RALVAVIADisplayType);
            // A license counts as displayed when its number is neither null nor empty.
            var displayLicense = !string.IsNullOrEmpty(GeneralPreferenceVM.LicenseNumber);
            var suppressVideoStart = AdvancedPreferenceVM.SuppressVideoStart;
            var manageMediaAutomatically = AdvancedPreferenceVM.ManageMediaAutomatically;
            var enableSearchRoots = AdvancedPreferenceVM.EnableSearchRoots;
            var updateChannel = PreferencesRenderModeExtensions.ToUpdateChannelValue(UpdateChannelExtension.ToDoUpdateChannel(UpdatesVM.SelectedChannel));
            startupPreferencesEventsPublisher.StartupPreferences(showHoW, displayLogo, displayCopyRight, displayType,
                displayLicense, newRenderMode, suppressVideoStart, manageMediaAutomatically, enableSearchRoots, updateChannel);
            
            // Sends the initial preferences whatever the flag's value.
            UpdateCorePreferences();
        }

        private void UpdateActiveTabs()
        {
            // True only while the window is open with Midi selected; a closed window gives false
            // whatever the tab.
            InputPreferenceVM.IsInputTabActive = IsWindowOpen && SelectedTab == (int) PreferenceTabSelection.Midi;
            // The clock source is refreshed on entering the Performance tab or opening the window
            // on it, and nothing happens on leaving.
            if (IsWindowOpen && SelectedTab == (int) PreferenceTabSelection.Performance) 
                ScreenSettingsVM.RefreshClockSource();
        }

        /// <summary>
        /// Handlers are forwarded to the general page's event, so that page raises it and this
        /// object never does.
        /// </summary>
        public event Action<RALVAVIAPresentation> EditRALVAVIATemplate
        {
            add => GeneralPreferenceVM.EditRALVAVIATemplate += value;
            remove => GeneralPreferenceVM.EditRALVAVIATemplate -= value;
        }

        private void UpdateCorePreferences()
        {
            // Every call builds and sends a complete Preferences message, even if only one page
            // changed.
            _coreManager.SendPreferencesData(Serialize());
        }

        /// <summary>
        /// Only these eight sections are filled; the audio, input, services, ProContent, Resi and
        /// communications pages are not part of the message.
        /// </summary>
        private Pro.SerializationInterop.RVProtoData.Preferences Serialize()
        {
            return new Pro.SerializationInterop.RVProtoData.Preferences
            {
                General = GeneralPreferenceVM.Serialize(),
                Screens = ScreenSettingsVM.Serialize(),
                Import = ImportPreferenceVM.Serialize(),
                Groups = LabelPreferenceVM.Serialize(),
                Network = NetworkPreferenceVM.Serialize(),
                Sync = LocalSyncPreferenceVM.Serialize(),
                Advanced = AdvancedPreferenceVM.Serialize(),
                Updates = UpdatesVM.Serialize(),
            };
        }
    }
}
