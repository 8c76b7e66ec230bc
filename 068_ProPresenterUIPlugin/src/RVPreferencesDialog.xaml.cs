/*
 * Runs the application's preferences window as one shared instance: GetInstance builds it lazily,
 * ShowPreferencesDialog shows or activates it, and AssignVM binds each tab to one section of a
 * single preferences view model. Module registration state decides which tabs are visible.
 * SetModulesVisiblity rebuilds visibility from every module's status, and the per-module handlers
 * wired in the constructor adjust it as modules change, using activation flags they share because
 * several modules unlock the same tab. The dialog is also both drag source and drop advisor for
 * reordering slide and group labels, and it checks label, category, port and password edits. It
 * runs the server sync and handles demo module switching. When the window closes,
 * PreferencesMainWindow_Closing commits edits and saves, and OnClosing clears the shared instance
 * so the next request builds a new window.
 */
using CommunicationService;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.Plugin.MasterControl;
using ProPresenter.BO.Registration;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.Common;
using ProPresenter.UI.AutoUpdate;
using ProPresenter.UI.ColorPicker;
using ProPresenter.UI.Common;
using ProPresenter.UI.Common.DragDropFramework;
using ProPresenter.UI.Common.WPFToolKit;
using ProPresenter.UI.Plugin.Resources;
using ProPresenter.UI.Plugin.ViewModel;
using ProPresenter.UI.Registration;
using ProPresenter.ViewModel;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Button = System.Windows.Controls.Button;
using ComboBox = System.Windows.Controls.ComboBox;
using CommunicationManager = CommunicationService.CommunicationManager;
using DataGrid = System.Windows.Controls.DataGrid;
using TextBox = System.Windows.Controls.TextBox;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVPreferencesDialog.xaml
    /// </summary>
    public partial class RVPreferencesDialog : RVWindow, IDragSourceAdvisor, IDropTargetAdvisor
    {
        #region URL private constants
        private const string HANDBRAKE_DOWNLOAD_URL = "http://www.vendor.example/downloads/handbrake/HandBrakeCLI-Win.zip";
        /// <summary>
        /// Opened through the shell by DemoModulesInfoButton_Click; if the launch fails, the
        /// exception is logged as a warning and not rethrown.
        /// </summary>
        private const string DEMO_MODULE_INFO_URL = "http://www.vendor.example/pro6.php?page=modules";
        /// <summary>
        /// Serves two purposes. AnimateWindowWidth receives it when demo modules are off and the
        /// advanced module is not registered. PreferencesTabControl_SelectionChanged also assigns
        /// it as the window height for tab index 2.
        /// </summary>
        private const double WIDTH_WITHOUT_DEMO_MODULE_TABS = 530;
        #endregion

        /// <summary>
        /// Holds the invalid-port popup that is open at the moment. ValidatePorNumber opens a new
        /// one only while this is null, and UnSubscribePopupEvents sets it back to null when the
        /// popup closes, so at most one such popup exists at a time.
        /// </summary>
        public static readonly DependencyProperty InvalidPortPopupProperty =
          DependencyProperty.Register("InvalidPortPopup", typeof(RVInvalidPortPopup), typeof(RVPreferencesDialog), new UIPropertyMetadata(null));

        public RVInvalidPortPopup InvalidPortPopup
        {
            get { return (RVInvalidPortPopup)GetValue(InvalidPortPopupProperty); }
            set { SetValue(InvalidPortPopupProperty, value); }
        }

        #region Private Members
        /// <summary>
        /// The single dialog instance. GetInstance creates it on first use, and OnClosing resets it
        /// to null. A request after closing therefore builds a new window with a new view model
        /// instead of reusing the closed one.
        /// </summary>
        private static RVPreferencesDialog _instance;
        /// <summary>
        /// Created in AssignVM. Each tab's DataContext is one of its sections, and SaveChanges, the
        /// label handlers and the command handlers all read through it, so it must be set before
        /// any of them run.
        /// </summary>
        private RVPreferencesDialogViewModel _preferencesVM;
        private bool _isAdapterInitialized = false;
        /// <summary>
        /// Set to true while AnimateWindowHeight measures and starts its animation, and back to
        /// false when it returns.
        /// </summary>
        private bool _resizeBegin = false;
        private System.Windows.Window mStageDisplayConfigWindow;
        private System.Windows.Window mStageDisplayMockWindow;
        private System.Windows.Window mStageDisplayWindow;
        /// <summary>
        /// Activation flags for each module. The Update*ModuleTabVisibility handlers write them and
        /// SetModulesVisiblity reads and writes them. A shared tab such as multi-screen or HD-SDI
        /// is collapsed only when no flag for a module that unlocks that tab is still true.
        /// </summary>
        private bool _isSdiActivated = false;
        private bool _isAlphaKeyActivated = false;
        private bool _isAdvancedActivated = false;
        private bool _isMultiScreenActivated = false;
        private bool _isEdgeBlendActivated = false;
        private bool _isMasterControlActivated = false;
        private bool _isDemoMode = false;
        private ProPresenter.ViewModel.RelayCommand _removeLibraryCategoryCommand;
        #endregion

        /// <summary>
        /// Module registration view model created in Initialize. The constructor subscribes its
        /// tab-visibility events to this dialog, and its purchase callback leads to
        /// ModuleInAppPurchase.
        /// </summary>
        ProPresenter.ViewModel.ModuleRegistrationViewModel ModuleRegistrationViewModel;

        #region Constructor/Destructor
        /// <summary>
        /// Private so that GetInstance is the only way to build the dialog. The order matters.
        /// InitializeComponent creates the named elements. Initialize creates the module
        /// registration view model and sets the owner. AssignVM then binds the tabs, including the
        /// module control, to that view model.
        /// </summary>
        private RVPreferencesDialog()
        {
            InitializeComponent();
            Initialize();
            AssignVM();  
            // The revert button in general preferences is shown only when the preferences report
            // that they were reset.
            if (!RVPreferences.GetInstance().IsPreferencesReset)
            {
                RVPreferencesGeneral.GetInstance().RevertButtonVisibility = Visibility.Collapsed;
            }
            else
            {
                RVPreferencesGeneral.GetInstance().RevertButtonVisibility = Visibility.Visible;
            }
            // Routes the group label hot-key alert and each module's activation change to this
            // window. The tab handlers then show or hide tabs as modules are activated or
            // deactivated.
            RVColoredLabel._displayGroupHotKeyAlert += new DisplayGroupHotKeyAlert(DisplayGroupHotKeyAlertHandler);
            ModuleRegistrationViewModel._updateMultiScreenModuleTabVisibility += 
                new UpdateMultiScreenModuleTabVisibility(UpdateMultiScreenModuleTabVisibility);
            ModuleRegistrationViewModel._updateAlphaKeyModuleTabVisibility += 
                new UpdateAlphaKeyModuleTabVisibility(UpdateAlphaKeyModuleTabVisibility);
            ModuleRegistrationViewModel._updateEdgeBlendModuleTabVisibility +=
                new UpdateEdgeBlendModuleTabVisibility(UpdateEdgeBlendModuleTabVisibility);
            ModuleRegistrationViewModel._updateSdiModuleTabVisibility +=
                new UpdateSdiModuleTabVisibility(UpdateSdiModuleTabVisibility);
            ModuleRegistrationViewModel._updateAdvancedModuleTabsVisibility +=
                new UpdateAdvancedModuleTabsVisibility(UpdateAdvancedModuleTabsVisibility);
            ModuleRegistrationViewModel._updateModuleTabsVisibility += 
                new UpdateModuleTabsVisibility(UpdateModuleTabsVisibility);
        }
        
        /// <summary>
        /// Creates a new view model and gives each tab its section. The Network and Services tabs
        /// share NetworkPreferences, and the cloud tab and SyncController share
        /// CloudSyncPreferences, so an edit in one appears in the other.
        /// </summary>
        private void AssignVM()
        {
            _preferencesVM = new RVPreferencesDialogViewModel();
            this.DataContext = _preferencesVM;
            GeneralTabItem.DataContext = _preferencesVM.GeneralPreferences;
            DisplayTabItem.DataContext = _preferencesVM.DisplayPreferences;
            LabelTabItem.DataContext = _preferencesVM.LabelsPreferences;
            LiveVideoTabItem.DataContext = _preferencesVM.LiveVideoPreferences;
            MultiScreenTabItem.DataContext = _preferencesVM.MultiScreenPreferences;
            NetworkTabItem.DataContext = _preferencesVM.NetworkPreferences;
            ServicesTabItem.DataContext = _preferencesVM.NetworkPreferences;
            Pro6SyncTabItem.DataContext = _preferencesVM.SyncPreferences;
            AdvanceTabItem.DataContext = _preferencesVM.AdvancedPreferences;
            Pro6SyncCloud.DataContext = _preferencesVM.CloudSyncPreferences;
            HDSDITabItem.DataContext = _preferencesVM.SDIPreferences;
            EdgeBlendTabItem.DataContext = _preferencesVM.EdgeBlendPreferences;
            // Binds to the view model created in Initialize, which must therefore run before this
            // method.
            this.ModuleRegistrationControl.DataContext= this.ModuleRegistrationViewModel;
            /// Added for the CloudConnectionView
            CloudLibraryManagerViewModel CLMvm = new CloudLibraryManagerViewModel();
            // This view model is a local value, and only the initial cloud linkage control keeps a
            // reference to it through its DataContext.
            initialCloudLinkageSetup.DataContext = CLMvm;

            /// Added for the SyncController
            SyncController.DataContext = this._preferencesVM.CloudSyncPreferences;
        }

        private void Initialize()
        {
            // Removing the handler before adding it keeps the library folder handler registered
            // only once, even when a new dialog is built while an earlier subscription is still in
            // place.
            ProPresenterLayout._ShowPrefAndAddEditRemoveLibraryFolder -= new ShowPrefAndAddEditRemoveLibraryFolder(ShowPreferencesDialogAndAddEditRemoveLibraryFolder);
            ProPresenterLayout._ShowPrefAndAddEditRemoveLibraryFolder += new ShowPrefAndAddEditRemoveLibraryFolder(ShowPreferencesDialogAndAddEditRemoveLibraryFolder);
            ModuleRegistrationViewModel = new ModuleRegistrationViewModel();
            // Module purchases started from the registration list come back here with a module
            // code string, which ModuleInAppPurchase maps to a module type.
            ModuleRegistrationViewModel.ExtneralPurchaseFunction = ModuleInAppPurchase;
            SetupOwnerToMainWindow(this);
            // Lets this WPF window receive keyboard input while it runs modeless next to Windows
            // Forms message handling.
            ElementHost.EnableModelessKeyboardInterop(this);
            // Loads license info and sets tab visibility before AssignVM runs. This works because
            // SetModulesVisiblity touches only named elements and shared singletons, never
            // _preferencesVM.
            PopulateUI();
            ChkManageMedia.ToolTip = RVPreferencesResources.TOOLTIP_MANAGE_MEDIA;
            this.Loaded += RVPreferencesDialog_Loaded;
            this.Pro6SyncTabControl.Loaded += Pro6SyncTabControl_Loaded;
            // Subscribes to the shared cloud preferences, so that returning the setup to its
            // initial cloud step clears both sync direction choices.
            RVPreferencesCloud.GetInstance().PropertyChanged += RVPreferencesDialog_PropertyChanged;
        }

        /// <summary>
        /// Handles only InitialCloudModeStep. When it becomes true, both direction checkboxes are
        /// unchecked and the sync mode is marked as not selected; false is ignored.
        /// </summary>
        private void RVPreferencesDialog_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                case "InitialCloudModeStep":
                    if (RVPreferencesCloud.GetInstance().InitialCloudModeStep == true)
                    {
                        FromCloudToLocalMode.IsChecked = false;
                        FromLocalToCloudMode.IsChecked = false;
                        RVPreferencesCloud.GetInstance().IsSyncModeSelected = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Selects a different tab and then restores the stored index, so the control goes through
        /// two selection changes and ends on the original tab. Example: index 1 goes to 0 and back
        /// to 1; index 0 (or any index other than 1) goes to 1 and back.
        /// </summary>
        private void Pro6SyncTabControl_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            int index = Pro6SyncTabControl.SelectedIndex;
            Pro6SyncTabControl.SelectedIndex = index == 1 ? 0 : 1;
            Pro6SyncTabControl.SelectedIndex = index;
        }

        private void RVPreferencesDialog_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Activates the shared dialog if it is already loaded, otherwise shows it. Outside demo
        /// mode it refreshes the user's purchased module list. In demo mode, when modules are in
        /// demo state, it shows the demo notice instead. Tab visibility is recomputed on every
        /// call.
        /// </summary>
        public static void ShowPreferencesDialog()
        {
            RVPreferencesDialog window = RVPreferencesDialog.GetInstance();
            RVWindow.WindowManager.Register(window);
            if (window.IsLoaded)
                window.Activate();
            else
                window.Show();
            if (!(RVRegistrationServices.GetInstance().IsDemoMode))
            {
                window.ModuleRegistrationViewModel.PopulateUserModulePurchaseList();
            }
            else if (RVRegistrationServices.GetInstance().IsDemoMode && RVLayoutViewModel.AreModulesInDemoMode)
            {
                window.DemoModuleActivateTextBlock.Visibility = System.Windows.Visibility.Visible;
            }
            RVPreferencesDialog.GetInstance().SetModulesVisiblity();
        }

        /// <summary>
        /// The index is applied before the window is shown. Negative or out-of-range values leave
        /// the current tab selected. Example: with 12 tabs, 11 selects the last tab and 12 is
        /// ignored.
        /// </summary>
        public static void ShowPreferencesDialog(Int32 tabToSelect)
        {
            RVPreferencesDialog window = RVPreferencesDialog.GetInstance();
            if (tabToSelect >= 0 && tabToSelect < window.PreferencesTabControl.Items.Count)
            {
                window.PreferencesTabControl.SelectedIndex = tabToSelect;
            }
            ShowPreferencesDialog();
        }

        /// <summary>
        /// Reached through the layout's library folder event. It unsubscribes first, so later
        /// raises of that event no longer reach this dialog, then opens the library manager as a
        /// modal window.
        /// </summary>
        public void ShowPreferencesDialogAndAddEditRemoveLibraryFolder()
        {
            ProPresenterLayout._ShowPrefAndAddEditRemoveLibraryFolder -= new ShowPrefAndAddEditRemoveLibraryFolder(ShowPreferencesDialogAndAddEditRemoveLibraryFolder);
            OpenLibraryManagerWindow();
        }

        /// <summary>
        /// Creates the dialog lazily on the first call and returns that same object until OnClosing
        /// clears it.
        /// </summary>
        public static RVPreferencesDialog GetInstance()
        {
            if (_instance == null)
            {
                _instance = new RVPreferencesDialog();
            }
            return _instance;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// License info is loaded only when the copy is not in demo mode. Tab visibility is set in
        /// both cases.
        /// </summary>
        private void PopulateUI()
        {
            RVRegistrationServices rvregistrationService = RVRegistrationServices.GetInstance();
            if(!rvregistrationService.IsDemoMode)
            {
                RVLicenseInfo.GetLicenseInfo(rvregistrationService.RegistrationInfo);
            }
            SetModulesVisiblity();
        }

        /// <summary>
        /// Recomputes module tab visibility from every module's registration status. Any status
        /// other than Unregistered, such as Registered or Demo, shows the module's tab and sets its
        /// flag. Unregistered sends the selection back to the first tab when the remembered tab is
        /// that module's tab, then hides the tab unless another flag still needs it. After the
        /// loop, the multi-screen tab is hidden and multi-screen output is turned off when neither
        /// the multi-screen nor the advanced flag is set.
        /// </summary>
        private void SetModulesVisiblity()
        {
            // Shared by the SDI and alpha key cases. It makes the HD-SDI tab and alpha key section
            // visible only once per pass even when both modules are active, and it later stops the
            // Unregistered branch from collapsing the tab in the same pass.
            bool isModuleUpdated = false;
            //show the modules
            foreach (var item in RVRegistrationServices.GetInstance().AllModules)
            {
                if (item.RegistrationStatus != BO.Registration.Enums.RVRegistrationStatus.Unregistered)
                {
                    BO.Registration.Modules.RVProPresenterModuleType module = item.Type;
                    switch (module)
                    {
                        case BO.Registration.Modules.RVProPresenterModuleType.MultiScreen:
                            this.MultiScreenTabItem.Visibility = System.Windows.Visibility.Visible;
                            _isMultiScreenActivated = true; 
                            break;
                        // The advanced module also unlocks the multi-screen tab, but through its
                        // own flag. The tab therefore stays when only one of the two modules is
                        // active.
                        case BO.Registration.Modules.RVProPresenterModuleType.Advanced:
                            this.MultiScreenTabItem.Visibility = System.Windows.Visibility.Visible;
                            _isAdvancedActivated = true;
                            break;
                        // Master control has no tab of its own; its activation is recorded on the
                        // shared network preferences instead.
                        case BO.Registration.Modules.RVProPresenterModuleType.MasterControl:
                            RVPreferencesNetwork.GetInstance().IsMasterControlActivated = true;
                            break;
                        case BO.Registration.Modules.RVProPresenterModuleType.EdgeBlend:
                            this.EdgeBlendTabItem.Visibility = Visibility.Visible;
                            break;
                        case BO.Registration.Modules.RVProPresenterModuleType.SDI:
                        case BO.Registration.Modules.RVProPresenterModuleType.AlphaKey:
                            if (!isModuleUpdated)
                            {
                                this.HDSDITabItem.Visibility = Visibility.Visible;
                                this.AlphaKeySection.Visibility = Visibility.Visible;
                                isModuleUpdated = true;
                            }
                            break;
                    }
                }
                else if (item.RegistrationStatus == BO.Registration.Enums.RVRegistrationStatus.Unregistered)
                {
                    RVProPresenterVisualSettings visual = RVProPresenterVisualSettings.GetInstance();
                    switch (item.Type)
                    {
                        case BO.Registration.Modules.RVProPresenterModuleType.MultiScreen:
                            // SelectedPreferencesTab is compared with the tab's current position
                            // in the tab control. If the user was last on a tab that is now
                            // locked, the selection falls back to index 0.
                            if (visual.SelectedPreferencesTab == PreferencesTabControl.Items.IndexOf(MultiScreenTabItem))
                            {
                                PreferencesTabControl.SelectedIndex = 0;// GeneralTabLabel;
                            }
                            _isMultiScreenActivated = false;
                            break;
                        case BO.Registration.Modules.RVProPresenterModuleType.Advanced:
                            if (visual.SelectedPreferencesTab == PreferencesTabControl.Items.IndexOf(MultiScreenTabItem))
                            {
                                PreferencesTabControl.SelectedIndex = 0;// GeneralTabLabel;
                            }
                            _isAdvancedActivated = false;
                            this.HDSDITabItem.Visibility = Visibility.Collapsed;
                            break;
                        case BO.Registration.Modules.RVProPresenterModuleType.MasterControl:
                            RVPreferencesNetwork.GetInstance().IsMasterControlActivated = false;
                            break;
                        case BO.Registration.Modules.RVProPresenterModuleType.EdgeBlend:
                            // If the user is on the edge blend tab, the selection moves to the
                            // first tab but the tab stays visible in this pass. Otherwise the tab
                            // is hidden unless the flag set by UpdateEdgeBlendModuleTabVisibility
                            // is true.
                            if (visual.SelectedPreferencesTab == PreferencesTabControl.Items.IndexOf(EdgeBlendTabItem))
                            {
                                PreferencesTabControl.SelectedIndex = 0;
                            }
                            else
                            {
                                if (!_isEdgeBlendActivated)
                                {
                                    this.EdgeBlendTabItem.Visibility = Visibility.Collapsed;
                                }
                            }
                            break;
                        case BO.Registration.Modules.RVProPresenterModuleType.SDI:
                        case BO.Registration.Modules.RVProPresenterModuleType.AlphaKey:
                            if (visual.SelectedPreferencesTab == PreferencesTabControl.Items.IndexOf(HDSDITabItem))
                            {
                                PreferencesTabControl.SelectedIndex = 0;// GeneralTabLabel;
                            }
                            // The whole HD-SDI tab is hidden only when no SDI, alpha key or
                            // advanced flag keeps it and no active SDI or alpha key module was
                            // seen earlier in this pass. Otherwise only the alpha key section is
                            // hidden, and only when alpha key is not active.
                            if (!isModuleUpdated && !_isSdiActivated && !_isAlphaKeyActivated && !_isAdvancedActivated)
                            {
                                this.HDSDITabItem.Visibility = Visibility.Collapsed;
                            }
                            else
                            {
                                if (!_isAlphaKeyActivated)
                                {
                                    this.AlphaKeySection.Visibility = Visibility.Collapsed;
                                }
                            }
                            break;
                    }
                }
            }
            if(!_isMultiScreenActivated && !_isAdvancedActivated )
            {
                this.MultiScreenTabItem.Visibility = System.Windows.Visibility.Collapsed;
                RVPreferencesMultiScreen.GetInstance().IsMultiScreenEnabled = false;
            }
        }

        /// <summary>
        /// Activation shows the tab and sets the flag. Deactivation always clears the flag, but it
        /// collapses the tab and disables multi-screen output only outside demo mode and only when
        /// the advanced module, which shares this tab, is not active.
        /// </summary>
        private void UpdateMultiScreenModuleTabVisibility(bool isActive)
        {
            if (isActive)
            {
                this.MultiScreenTabItem.Visibility = System.Windows.Visibility.Visible;
                _isMultiScreenActivated = true;
            }
            else
            {
                RVRegistrationServices registrationService = RVRegistrationServices.GetInstance();
                if (RVRegistrationServices.GetInstance().IsDemoMode == false)
                {
                    if (_isAdvancedActivated == false)
                    {
                        if (registrationService.IsDemoMode == false)
                        {
                            this.MultiScreenTabItem.Visibility = System.Windows.Visibility.Collapsed;
                            RVPreferencesMultiScreen.GetInstance().IsMultiScreenEnabled = false;
                        }
                    }
                }
                _isMultiScreenActivated = false;
            }
        }

        /// <summary>
        /// The alpha key section sits inside the HD-SDI tab, so activation shows both. On
        /// deactivation outside demo mode the section is hidden, and the whole tab is hidden only
        /// if neither SDI nor advanced still needs it. In demo mode only the flag is cleared.
        /// </summary>
        private void UpdateAlphaKeyModuleTabVisibility(bool isActive)
        {
            if (isActive)
            {
                this.HDSDITabItem.Visibility = System.Windows.Visibility.Visible;
                this.AlphaKeySection.Visibility = Visibility.Visible;
                _isAlphaKeyActivated = true;
            }
            else
            {
                RVRegistrationServices registrationService = RVRegistrationServices.GetInstance();
                if (registrationService.IsDemoMode == false)
                {
                    if (_isSdiActivated == false && _isAdvancedActivated == false)
                    {
                        this.HDSDITabItem.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    this.AlphaKeySection.Visibility = Visibility.Collapsed;
                }
                _isAlphaKeyActivated = false;
            }
        }

        /// <summary>
        /// The flag is updated before the visuals, so a later SetModulesVisiblity pass sees the new
        /// state. Deactivation hides the tab only outside demo mode.
        /// </summary>
        private void UpdateEdgeBlendModuleTabVisibility(bool isActive)
        {
            _isEdgeBlendActivated = isActive;

            if (isActive)
            {
                this.EdgeBlendTabItem.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                RVRegistrationServices registrationService = RVRegistrationServices.GetInstance();
                if (registrationService.IsDemoMode == false)
                {
                    this.EdgeBlendTabItem.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// SDI activation shows the HD-SDI tab but hides the alpha key section unless alpha key is
        /// also active. On deactivation outside demo mode the tab is collapsed only when neither
        /// alpha key nor advanced is active, and the section inside the collapsed tab is reset to
        /// Visible.
        /// </summary>
        private void UpdateSdiModuleTabVisibility(bool isActive)
        {
            if (isActive)
            {
                this.HDSDITabItem.Visibility = System.Windows.Visibility.Visible;
                if (_isAlphaKeyActivated == false)
                {
                    this.AlphaKeySection.Visibility = Visibility.Collapsed;
                }
                _isSdiActivated = true;
            }
            else
            {
                RVRegistrationServices registrationService = RVRegistrationServices.GetInstance();
                if (registrationService.IsDemoMode == false)
                {
                    if (_isAlphaKeyActivated == false && _isAdvancedActivated == false)
                    {
                        this.HDSDITabItem.Visibility = System.Windows.Visibility.Collapsed;
                        this.AlphaKeySection.Visibility = Visibility.Visible;
                    }
                }
                _isSdiActivated = false;
            }
        }

        /// <summary>
        /// The advanced module unlocks both the multi-screen and HD-SDI tabs, and the alpha key
        /// section follows the alpha key flag. On deactivation outside demo mode, each tab is
        /// hidden only if its own modules (multi-screen, or SDI and alpha key) are inactive.
        /// </summary>
        private void UpdateAdvancedModuleTabsVisibility(bool isActive)
        {
            _isAdvancedActivated = isActive;

            if (isActive)
            {
                this.MultiScreenTabItem.Visibility = System.Windows.Visibility.Visible;
                this.HDSDITabItem.Visibility = System.Windows.Visibility.Visible;
                if (_isAlphaKeyActivated == false)
                {
                    this.AlphaKeySection.Visibility = Visibility.Collapsed;
                }
                else
                {
                    this.AlphaKeySection.Visibility = Visibility.Visible;
                }
            }
            else
            {
                RVRegistrationServices registrationService = RVRegistrationServices.GetInstance();
                if (registrationService.IsDemoMode == false)
                {
                    if (_isMultiScreenActivated == false)
                    {
                        this.MultiScreenTabItem.Visibility = System.Windows.Visibility.Collapsed;
                        RVPreferencesMultiScreen.GetInstance().IsMultiScreenEnabled = false;
                    }
                    if (_isSdiActivated == false && _isAlphaKeyActivated == false)
                    {
                        this.HDSDITabItem.Visibility = System.Windows.Visibility.Collapsed;
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing while the labels tab is selected. Otherwise it measures the content height
        /// by switching to SizeToContent.Height, reads ActualHeight, returns to manual sizing, and
        /// animates Height from the old value to the measured one over 0.2 seconds. Example: a
        /// window at 620 whose content measures 360 shrinks to 360 and stays there because of
        /// HoldEnd.
        /// </summary>
        private void AnimateWindowHeight(Window window, double minHeight = 0)
        {
            if (LabelTabItem.IsSelected)
                return;

            _resizeBegin = true;

            double initialHeight = window.ActualHeight;
            window.BeginInit();
            window.SizeToContent = SizeToContent.Height;
            double finalHeight = window.ActualHeight;
            window.SizeToContent = SizeToContent.Manual;
            window.EndInit();
            DoubleAnimation heightAnimation = new DoubleAnimation();
            heightAnimation.Duration = new Duration(TimeSpan.FromSeconds(0.2));
            heightAnimation.From = initialHeight;
            if (minHeight != double.NaN && minHeight > 0)
                window.MinHeight = minHeight;
            heightAnimation.To = finalHeight;
            heightAnimation.FillBehavior = FillBehavior.HoldEnd;

            RVBOHelper.DispatchIfRequired(() =>
            {
                window.BeginAnimation(FrameworkElement.HeightProperty, heightAnimation);
            });

            _resizeBegin = false;
        }

        private void AnimateWindowWidth(Window window, double width)
        {
        }

        protected override void OnChildDesiredSizeChanged(UIElement child)
        {
            base.OnChildDesiredSizeChanged(child);
        }

        /// <summary>
        /// Returns the base new-category name, or the first numbered variant not already in
        /// LibraryCategories. Example: if the base name and "base 1" are both taken, the loop tries
        /// 1 and then 2, and returns "base 2".
        /// </summary>
        private string GenerateNewCategory()
        {
            int counter = 0;

            StringBuilder newCategory = new StringBuilder(RVPreferencesResources.NEW_LIBRARY_CATEGORY);

            while (this._preferencesVM.LabelsPreferences.LibraryCategories.Any(p => p.Category == newCategory.ToString()))
            {
                    counter++;
                    newCategory = new StringBuilder(RVPreferencesResources.NEW_LIBRARY_CATEGORY);
                    newCategory.Append(" ");
                    newCategory.Append(counter);
            }
            return newCategory.ToString();
        }

        /// <summary>
        /// Builds a white label with the base new-label name and keeps appending a space and the
        /// next counter until no entry in GroupLabels has that name. Example: if the base is taken
        /// and "base 1" is free, it returns "base 1".
        /// </summary>
        private RVColoredLabel GenerateNewLabel()
        {
            int counter = 0;

            RVColoredLabel newSlideLabel = new RVColoredLabel(RVPreferencesResources.NEW_SLIDE_LABEL, Colors.White);

            while (this._preferencesVM.LabelsPreferences.GroupLabels.Any(p => p.Label == newSlideLabel.Label))
            {
                counter++;
                StringBuilder newLabel = new StringBuilder(RVPreferencesResources.NEW_SLIDE_LABEL);
                newLabel.Append(" ");
                newLabel.Append(counter);
                newSlideLabel = new RVColoredLabel(newLabel.ToString(), Colors.White);
            }
            return newSlideLabel;
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Starts an update check through the shared progress window. CheckForUpdates_CanExecute
        /// keeps the command disabled while that window reports it is busy.
        /// </summary>
        private void CheckForUpdates_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RVUpdateProgressWindow progress = RVUpdateProgressWindow.GetInstance();
            progress.CheckForUpdate();
        }

        private void CheckForUpdates_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = !RVUpdateProgressWindow.IsBusy();
        }

        /// <summary>
        /// Passes the width and height boxes to the view model with false, whereas the update
        /// button passes true, then saves the preferences of the current thread's session.
        /// Thread.CurrentPrincipal must implement IRVSession on the calling thread, because the
        /// cast result is used without a check.
        /// </summary>
        private void SaveChanges()
        {
            _preferencesVM.UpdateScreenDimension(false, (int)ScreenWidthTextBox.Value, (int)ScreenHeightTextBox.Value);

            IRVSession session = System.Threading.Thread.CurrentPrincipal as IRVSession;
            session.ProPreferences.Save();
        }
        #endregion

        #region Window Event Handlers
        /// <summary>
        /// Clearing _instance first means the next GetInstance builds a new dialog. The hot-key
        /// alert and library folder handlers are detached, so those events stop calling into this
        /// closed window.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            _instance = null;
            RVColoredLabel._displayGroupHotKeyAlert -= new DisplayGroupHotKeyAlert(DisplayGroupHotKeyAlertHandler);
            ProPresenterLayout._ShowPrefAndAddEditRemoveLibraryFolder -= new ShowPrefAndAddEditRemoveLibraryFolder(ShowPreferencesDialogAndAddEditRemoveLibraryFolder);
            base.OnClosing(e);
        }
        #endregion

        #region Modified DataGrid handlers
        /// <summary>
        /// Double-clicking a text cell starts an edit. BeginningEdit is subscribed just before
        /// BeginEdit, and DataGrid_BeginningEdit removes it again, so each subscription handles a
        /// single edit.
        /// </summary>
        private void DataGrid_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (e.OriginalSource is TextBlock)
            {
                RVDataGrid datagrid = sender as RVDataGrid;
                if (datagrid != null)
                {
                    datagrid.BeginningEdit += DataGrid_BeginningEdit;
                    datagrid.BeginEdit();
                }
            }
        }

        private void DataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            RVDataGrid datagrid = sender as RVDataGrid;
            if (datagrid != null)
            {
                datagrid.BeginningEdit -= DataGrid_BeginningEdit;
            }
        }
        #endregion

        #region IDragSourceAdvisor implementation
        /// <summary>
        /// Assigned to each label grid behaviour in CreateDragDropBehaviours. Every drag is
        /// permitted.
        /// </summary>
        private bool IsDragAllowed()
        {
            return true;
        }

        private bool OnDragOverSetEffects(DragEventArgs args)
        {
            return false;
        }

        /// <summary>
        /// Gets the effects available to successfully drop the data, for a given drag state
        /// </summary>
        /// <param name="sender">The sender of the drag event</param>
        /// <param name="obj">The data object from the drag source</param>
        /// <returns>The supported drop effects</returns>
        public System.Windows.DragDropEffects GetEffects(FrameworkElement sender, System.Windows.IDataObject obj)
        {
            return System.Windows.DragDropEffects.Move;
        }

        /// <summary>
        /// Checks whether the dragged data can be dropped on the given label grid
        /// </summary>
        /// <param name="sender">The sender of the drop event</param>
        /// <param name="obj">The data object from the drag source</param>
        /// <returns>Whether the selected drop data is valid for this drop target</returns>
        public bool IsValidDataObject(FrameworkElement sender, System.Windows.IDataObject obj)
        {
            bool isValid = false;

            // Each grid accepts only its own label format, so slide labels cannot be dropped on
            // the group grid and group labels cannot be dropped on the slide grid. Any other
            // sender rejects the drop.
            if (sender == this.SlideLabelsDataGrid)
            {
                isValid = obj.GetDataPresent("ProPresenter.BO.Common.Preferences.SlideLabel");
            }
            else if (sender == this.GroupLabelsDataGrid)
            {
                isValid = obj.GetDataPresent("ProPresenter.BO.Common.Preferences.GroupLabel");
            }

            return isValid;
        }

        /// <summary>
        /// Called after data has been successfully dropped on the drop target
        /// </summary>
        /// <param name="sender">The sender of the drag event</param>
        /// <param name="e">Event args supporting the asynchronous drag and drop process</param>
        public void OnDropCompleted(FrameworkElement sender, DragEventArgs e)
        {
            if (e.Data != null)
            {
                if (e.Data.GetDataPresent("ProPresenter.BO.Common.Preferences.SlideLabel"))
                {
                    RVColoredLabel data = (RVColoredLabel)e.Data.GetData("ProPresenter.BO.Common.Preferences.SlideLabel");

                    if (data != null)
                    {
                        RVDataGridBehavior behaviour = DragDropManager.GetDragSourceBehaviour(sender) as RVDataGridBehavior;

                        int dragIndex = _preferencesVM.LabelsPreferences.SlideLabels.IndexOf(data);

                        // A TopItemIndex below zero means the behaviour found no target row, and
                        // the label moves to index 0.
                        if (behaviour.TopItemIndex >= 0)
                        {
                            RVColoredLabel topItemData = behaviour.TopItem.Item as RVColoredLabel;

                            int dropIndex = _preferencesVM.LabelsPreferences.SlideLabels.IndexOf(topItemData);

                            // Moving a label upward lands it just below the target row. Example:
                            // dragging index 4 onto the item at 1 gives dropIndex 2 and Move(4,
                            // 2). Dragging index 1 onto index 4 leaves dropIndex at 4 and gives
                            // Move(1, 4).
                            if (dropIndex < dragIndex)
                            {
                                dropIndex += 1;
                            }

                            _preferencesVM.LabelsPreferences.SlideLabels.Move(dragIndex, dropIndex);
                        }
                        else
                        {
                            _preferencesVM.LabelsPreferences.SlideLabels.Move(dragIndex, 0);
                        }
                    }

                    this.SlideLabelsDataGrid.Focus();
                }

                // Applies the same reordering to GroupLabels. Each branch refocuses its own grid
                // afterwards, whether or not the dropped data was a label.
                if (e.Data.GetDataPresent("ProPresenter.BO.Common.Preferences.GroupLabel"))
                {
                    RVColoredLabel data = (RVColoredLabel)e.Data.GetData("ProPresenter.BO.Common.Preferences.GroupLabel");

                    if (data != null)
                    {
                        RVDataGridBehavior behaviour = DragDropManager.GetDragSourceBehaviour(sender) as RVDataGridBehavior;

                        int dragIndex = _preferencesVM.LabelsPreferences.GroupLabels.IndexOf(data);

                        if (behaviour.TopItemIndex >= 0)
                        {
                            RVColoredLabel topItemData = behaviour.TopItem.Item as RVColoredLabel;

                            int dropIndex = _preferencesVM.LabelsPreferences.GroupLabels.IndexOf(topItemData);

                            if (dropIndex < dragIndex)
                            {
                                dropIndex += 1;
                            }

                            _preferencesVM.LabelsPreferences.GroupLabels.Move(dragIndex, dropIndex);
                        }
                        else
                        {
                            _preferencesVM.LabelsPreferences.GroupLabels.Move(dragIndex, 0);
                        }
                    }

                    this.GroupLabelsDataGrid.Focus();
                }
            }
        }

        public void FinishDrag(FrameworkElement sender, DragDropEffects finalEffects)
        {

        }
        #endregion

        #region IDropTargetAdvisor implementation
        /// <summary>
        /// Wraps the grid's selected item under the format string that IsValidDataObject and
        /// OnDropCompleted look for. Senders that are not one of the two label grids return null,
        /// so no drag data is produced.
        /// </summary>
        public RVDataObject GetDraggedData(FrameworkElement sender, DragDropMouseEventArgs e)
        {
            RVDataObject dragData = null;

            if (sender is RVDataGrid)
            {
                object selectedItem = (sender as RVDataGrid).SelectedItem;

                if (sender == this.SlideLabelsDataGrid)
                {
                    dragData = new RVDataObject("ProPresenter.BO.Common.Preferences.SlideLabel", selectedItem);
                }
                else if (sender == this.GroupLabelsDataGrid)
                {
                    dragData = new RVDataObject("ProPresenter.BO.Common.Preferences.GroupLabel", selectedItem);
                }
            }

            return dragData;
        }

        public System.Windows.DragDropEffects GetSupportedEffects(FrameworkElement sender, DragDropMouseEventArgs e)
        {
            return System.Windows.DragDropEffects.Move;
        }

        /// <summary>
        /// Switches the grid's behaviour to swap mode for this drag when the grid has a behaviour
        /// attached.
        /// </summary>
        public void StartDrag(FrameworkElement sender, System.Windows.DataObject data, System.Windows.DragDropEffects allowedEffects)
        {
            RVDataGridBehavior behaviour = DragDropManager.GetDragSourceBehaviour(sender) as RVDataGridBehavior;

            if (behaviour != null)
            {
                behaviour.DragOverEffect = DragOverEffects.Swap;
            }
        }
        #endregion Library drag and drop

        #region Manage label editing

        /// <summary>
        /// Behaviours are attached when a grid's visibility changes. CreateDragDropBehaviours skips
        /// a grid that already has one, so repeated changes never stack behaviours.
        /// </summary>
        private void GroupLabelsDataGrid_VisiblityChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            CreateDragDropBehaviours(sender as RVDataGrid);
        }

        private void SlideLabelsDataGrid_VisiblityChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            CreateDragDropBehaviours(sender as RVDataGrid);
        }

        /// <summary>
        /// A single behaviour acts as both drag source and drop target, and this dialog is both
        /// advisors. Drags inside a grid therefore call back into GetDraggedData, IsValidDataObject
        /// and OnDropCompleted here.
        /// </summary>
        private void CreateDragDropBehaviours(RVDataGrid dataGird)
        {
            RVDataGridBehavior behaviour = DragDropManager.GetDragSourceBehaviour(dataGird) as RVDataGridBehavior;

            if (behaviour == null)
            {
                behaviour = new RVDataGridBehavior();

                behaviour.IsDragAllowed = IsDragAllowed;
                behaviour.OnDragOverSetEffects = OnDragOverSetEffects;

                // Setup the default effect and source behaviour on the listbox
                DragDropManager.SetDragSourceBehaviour(dataGird, behaviour);
                DragDropManager.SetDropTargetBehavior(dataGird, behaviour);
                DragDropManager.SetDragSourceAdvisor(dataGird, this);
                DragDropManager.SetDropTargetAdvisor(dataGird, this);
            }
        }

        /// <summary>
        /// Rebuilds the logo menu based on whether a logo path is set. With a logo, the add item is
        /// removed and the delete, change, separator and reveal items are appended if missing.
        /// Without one, add is the only one of these that remains. The Contains checks stop an item
        /// from being added twice across openings.
        /// </summary>
        private void PropresenterLogoContextMenuOpening(object sender, RoutedEventArgs e)
        {
            RVButton logoControl = (RVButton)sender;
            if (logoControl != null)
            {
                ContextMenu propresenterLogoContextMenu = logoControl.ContextMenu;
                if (propresenterLogoContextMenu != null)
                {
                    if (_preferencesVM.GeneralPreferences.LogoPath != null)
                    {
                        if (propresenterLogoContextMenu.Items.Contains(AddLogo))
                        {
                            propresenterLogoContextMenu.Items.Remove(AddLogo);
                        }
                        if (!propresenterLogoContextMenu.Items.Contains(DeleteLogo))
                        {
                            propresenterLogoContextMenu.Items.Add(DeleteLogo);
                        }
                        if (!propresenterLogoContextMenu.Items.Contains(ChangeLogo))
                        {
                            propresenterLogoContextMenu.Items.Add(ChangeLogo);
                        }
                        if (!propresenterLogoContextMenu.Items.Contains(Seperator))
                        {
                            propresenterLogoContextMenu.Items.Add(Seperator);
                        }
                        if (!propresenterLogoContextMenu.Items.Contains(RevealInFinder))
                        {
                            propresenterLogoContextMenu.Items.Add(RevealInFinder);
                        }
                    }
                    else
                    {
                        if (!propresenterLogoContextMenu.Items.Contains(AddLogo))
                        {
                            propresenterLogoContextMenu.Items.Add(AddLogo);
                        }
                        if (propresenterLogoContextMenu.Items.Contains(DeleteLogo))
                        {
                            propresenterLogoContextMenu.Items.Remove(DeleteLogo);
                        }
                        if (propresenterLogoContextMenu.Items.Contains(ChangeLogo))
                        {
                            propresenterLogoContextMenu.Items.Remove(ChangeLogo);
                        }
                        if (propresenterLogoContextMenu.Items.Contains(Seperator))
                        {
                            propresenterLogoContextMenu.Items.Remove(Seperator);
                        }
                        if (propresenterLogoContextMenu.Items.Contains(RevealInFinder))
                        {
                            propresenterLogoContextMenu.Items.Remove(RevealInFinder);
                        }
                    }
                }
            }
        }

        private void ConfigureStageDisplay_Click(object sender, RoutedEventArgs e)
        {
            StageDisplay.RVPro6StageDisplay.ConfigureStageDisplay();
        }

        /// <summary>
        /// The checkbox state drives both the layout flag and the opening or closing of the stage
        /// display, keeping the two in step.
        /// </summary>
        private void EnableStageDisplayCheckBox_Click(object sender, RoutedEventArgs e)
        {
            if (EnableStageDisplayCheckBox.IsChecked == true)
            {
                RVLayoutViewModel.GetLayoutViewModel().IsStageDisplayEnabled = true;
                StageDisplay.RVPro6StageDisplay.ShowStageDisplay();
            }
            else
            {
                RVLayoutViewModel.GetLayoutViewModel().IsStageDisplayEnabled = false;
                StageDisplay.RVPro6StageDisplay.CloseStageDisplay();
            }
        }

        /// <summary>
        /// Adds a generated label through the view model command, then selects it, makes its first
        /// column current and scrolls to it. SelectionChanged is a routed event, so the grid's own
        /// selection change would also reach PreferencesTabControl_SelectionChanged and reset the
        /// window height. The handler is detached around these steps to prevent that.
        /// </summary>
        private void GroupLabelsAddButton_Click(object sender, RoutedEventArgs e)
        {
            RVColoredLabel addedLabel = GenerateNewLabel();
            _preferencesVM.AddNewGroupLabelCommand.Execute(addedLabel);
            this.PreferencesTabControl.SelectionChanged -= PreferencesTabControl_SelectionChanged;

            this.GroupLabelsDataGrid.SelectedItem = addedLabel;
            this.GroupLabelsDataGrid.CurrentItem = addedLabel;
            this.GroupLabelsDataGrid.CurrentColumn = this.GroupLabelsDataGrid.Columns[0];
            this.GroupLabelsDataGrid.ScrollIntoView(addedLabel);
            // When the row container exists, RVDataGridRow_Loaded starts editing once that row
            // loads.
            if (this.GroupLabelsDataGrid.SelectedIndex != -1)
            {
                var row = GroupLabelsDataGrid.GetRow(this.GroupLabelsDataGrid.SelectedIndex);
                if (row != null)
                    row.Loaded += RVDataGridRow_Loaded;
            }
            this.PreferencesTabControl.SelectionChanged += PreferencesTabControl_SelectionChanged;
        }

        /// <summary>
        /// Follows the same sequence as GroupLabelsAddButton_Click, applied to the slide label
        /// grid.
        /// </summary>
        private void SlideLabelsAddButton_Click(object sender, RoutedEventArgs e)
        {
            RVColoredLabel addedLabel = GenerateNewLabel();
            _preferencesVM.AddNewSlideLabelCommand.Execute(addedLabel);
            this.PreferencesTabControl.SelectionChanged -= PreferencesTabControl_SelectionChanged;

            this.SlideLabelsDataGrid.SelectedItem = addedLabel;
            this.SlideLabelsDataGrid.CurrentItem = addedLabel;
            this.SlideLabelsDataGrid.CurrentColumn = this.SlideLabelsDataGrid.Columns[0];
            this.SlideLabelsDataGrid.ScrollIntoView(addedLabel);
            if (this.SlideLabelsDataGrid.SelectedIndex != -1)
            {
                var row = SlideLabelsDataGrid.GetRow(this.SlideLabelsDataGrid.SelectedIndex);
                if (row != null)
                    row.Loaded += RVDataGridRow_Loaded;
            }
            this.PreferencesTabControl.SelectionChanged += PreferencesTabControl_SelectionChanged;
        }

        /// <summary>
        /// Runs once per subscription: it unsubscribes itself, finds the owning grid, focuses the
        /// first cell of the selected row, makes the grid editable and begins editing.
        /// RVDataGrid_CellEditEnding is attached for that one edit and returns focus to the window
        /// when the edit ends.
        /// </summary>
        private void RVDataGridRow_Loaded(object sender, RoutedEventArgs e)
        {
            (sender as DataGridRow).Loaded -= RVDataGridRow_Loaded;

            RVDataGrid dataGrid = RVHelper.FindVisualParent((sender as DataGridRow), typeof(RVDataGrid)) as RVDataGrid;

            if (dataGrid != null)
            {
                DataGridCell cell = dataGrid.GetCell(dataGrid.SelectedIndex, 0);
                if (cell != null)
                    cell.Focus();

                dataGrid.IsReadOnly = false;
                dataGrid.BeginEdit();
                dataGrid.CellEditEnding += RVDataGrid_CellEditEnding;
            }

        }

        /// <summary>
        /// Compares paths by exact string match against the existing search paths. A duplicate
        /// shows a message and nothing is added; cancelling the browser adds nothing either.
        /// </summary>
        private void AddSearchPathButton_Click(object sender, RoutedEventArgs e)
        {
            RVFolderBrowserDialog folderDialog = new RVFolderBrowserDialog();

            if (folderDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string folderPath = folderDialog.SelectedPath;

                if (_preferencesVM.GeneralPreferences.MediaFileSearchPaths.Contains(folderPath))
                {
                    ProPresenterMessageBox messageBox = new ProPresenterMessageBox();
                    messageBox.Show(RVPreferencesResources.MESSAGE_DUPLICATE_MEDIA_SEARCH_PATH, PluginResources.PROPRESENTER_FOR_WINDOWS, System.Windows.Forms.MessageBoxButtons.OK);
                }
                else
                {
                    _preferencesVM.GeneralPreferences.MediaFileSearchPaths.Add(folderPath);
                }
            }
        }

        private void RVDataGrid_CellEditEnding(object sender, System.Windows.Controls.DataGridCellEditEndingEventArgs e)
        {
            (sender as RVDataGrid).CellEditEnding -= RVDataGrid_CellEditEnding;
            this.Focus();
        }


        /// <summary>
        /// Trims the edited text, then counts the categories that already use it. A new name that
        /// already exists is reverted to the row's current name and reported. An empty or
        /// whitespace result is also reverted. Example: renaming "Hymns" to " Songs " when "Songs"
        /// exists gives the trimmed "Songs" with count 1, so the box goes back to "Hymns" and the
        /// message names "Songs".
        /// </summary>
        private void LibraryCategoryDataGrid_CellEditEnding(object sender, System.Windows.Controls.DataGridCellEditEndingEventArgs e)
        {
            RVLibraryCategory rowData = e.Row.DataContext as RVLibraryCategory;
            TextBox editingTextBox = RVHelper.FindVisualChild<TextBox>(e.EditingElement, typeof(TextBox));
            if (editingTextBox != null && rowData != null)
            {
                // Trimming before counting means names that differ only by surrounding spaces
                // count as duplicates.
                editingTextBox.Text = editingTextBox.Text.Trim();
                int categoryCount = _preferencesVM.LabelsPreferences.LibraryCategories
                                                .Count(p => p.Category == editingTextBox.Text);
                // Comparing with the row's own value lets an unchanged name pass, even though it
                // counts itself once.
                if (editingTextBox.Text != rowData.Category && categoryCount >= 1)
                {
                    string oldLabel = editingTextBox.Text;
                    editingTextBox.Text = rowData.Category;
                    ProPresenterMessageBox messageBox = new ProPresenterMessageBox();
                    messageBox.Show(string.Format(RVPreferencesResources.MESSAGE_DUPLICATE_CATEGORY, oldLabel), PluginResources.PROPRESENTER_FOR_WINDOWS);
                }

                if (categoryCount == 0 && string.IsNullOrWhiteSpace(editingTextBox.Text))
                {
                    editingTextBox.Text = rowData.Category;
                }
            }
        }

        /// <summary>
        /// Applies the same trim, duplicate and blank checks as the category handler, against
        /// SlideLabels and using the slide label message.
        /// </summary>
        private void SlideLabelsDataGrid_CellEditEnding(object sender, System.Windows.Controls.DataGridCellEditEndingEventArgs e)
        {
            RVColoredLabel rowData = e.Row.DataContext as RVColoredLabel;
            TextBox editingTextBox = RVHelper.FindVisualChild<TextBox>(e.EditingElement, typeof(TextBox));
            if (editingTextBox != null && rowData != null)
            {
                editingTextBox.Text = editingTextBox.Text.Trim();
                int labelCount = _preferencesVM.LabelsPreferences.SlideLabels
                                                .Count(p => p.Label == editingTextBox.Text);
                if (editingTextBox.Text != rowData.Label && labelCount >= 1)
                {
                    string oldLabel = editingTextBox.Text;
                    editingTextBox.Text = rowData.Label;
                    ProPresenterMessageBox messageBox = new ProPresenterMessageBox();
                    messageBox.Show(string.Format(RVPreferencesResources.MESSAGE_DUPLICATE_SLIDE_LABEL, oldLabel), PluginResources.PROPRESENTER_FOR_WINDOWS);
                }

                if (labelCount == 0 && string.IsNullOrWhiteSpace(editingTextBox.Text))
                {
                    editingTextBox.Text = rowData.Label;
                }
            }
        }

        /// <summary>
        /// Applies the same trim, duplicate and blank checks, against GroupLabels and using the
        /// group label message.
        /// </summary>
        private void GroupLabelsDataGrid_CellEditEnding(object sender, System.Windows.Controls.DataGridCellEditEndingEventArgs e)
        {
            RVColoredLabel rowData = e.Row.DataContext as RVColoredLabel;
            TextBox editingTextBox = RVHelper.FindVisualChild<TextBox>(e.EditingElement, typeof(TextBox));
            if (editingTextBox != null && rowData != null)
            {
                editingTextBox.Text = editingTextBox.Text.Trim();
                int labelCount = _preferencesVM.LabelsPreferences.GroupLabels
                                                .Count(p => p.Label == editingTextBox.Text);
                if (editingTextBox.Text != rowData.Label && labelCount >= 1)
                {
                    string oldLabel = editingTextBox.Text;
                    editingTextBox.Text = rowData.Label;
                    ProPresenterMessageBox messageBox = new ProPresenterMessageBox();
                    messageBox.Show(string.Format(RVPreferencesResources.MESSAGE_DUPLICATE_GROUP_LABEL, oldLabel), PluginResources.PROPRESENTER_FOR_WINDOWS);
                }

                if (labelCount == 0 && string.IsNullOrWhiteSpace(editingTextBox.Text))
                {
                    editingTextBox.Text = rowData.Label;
                }
            }
        }
        #endregion
        #region Output Screen settings
        /// <summary>
        /// Passes true here, which separates this explicit update from the save on close in
        /// SaveChanges, which passes false.
        /// </summary>
        private void UpdateScreenDimensionButton_Click(object sender, RoutedEventArgs e)
        {
            _preferencesVM.UpdateScreenDimension(true, (int)this.ScreenWidthTextBox.Value,
                                                    (int)this.ScreenHeightTextBox.Value);
        }
        #endregion

        #region LIVE - Button click handler
        /// <summary>
        /// Opens the folder browser at the current source and writes the new path back only on OK,
        /// so cancelling keeps the previous source.
        /// </summary>
        private void AddSourceButton_Click(object sender, RoutedEventArgs e)
        {
            RVFolderBrowserDialog folderDialog = new RVFolderBrowserDialog();
            folderDialog.SelectedPath = this._preferencesVM.SyncPreferences.Source;
            if (folderDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this._preferencesVM.SyncPreferences.Source = folderDialog.SelectedPath;
            }
        }

        /// <summary>
        /// Does the same as AddSourceButton_Click; both write SyncPreferences.Source.
        /// </summary>
        private void Pro6AddSourceButton_Click(object sender, RoutedEventArgs e)
        {
            RVFolderBrowserDialog folderDialog = new RVFolderBrowserDialog();
            folderDialog.SelectedPath = this._preferencesVM.SyncPreferences.Source;
            if (folderDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this._preferencesVM.SyncPreferences.Source = folderDialog.SelectedPath;
            }
        }

        /// <summary>
        /// Requires a sync mode other than None and a non-empty source, reporting whichever is
        /// missing first and stopping there. Otherwise it saves the library, audio, media and DVD
        /// documents, configures a sync helper from the sync preferences, attaches the progress
        /// handlers below and runs it with Update.
        /// </summary>
        private void SyncFilesButton_Click(object sender, RoutedEventArgs e)
        {
            RVPreferencesSynchronization syncPreferences = _preferencesVM.SyncPreferences;

            if (syncPreferences.SyncMode == RVServerSyncMode.None)
            {
                ProPresenterMessageBox messageBox = new ProPresenterMessageBox();
                messageBox.Show(RVPreferencesResources.MESSAGE_SELECT_SYNC_MODE, PluginResources.PROPRESENTER_FOR_WINDOWS, System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }

            if (string.IsNullOrEmpty(syncPreferences.Source))
            {
                ProPresenterMessageBox messageBox = new ProPresenterMessageBox();
                messageBox.Show(RVPreferencesResources.MESSAGE_SELECT_SERVER, PluginResources.PROPRESENTER_FOR_WINDOWS, System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }

            //Good to do an Autosave before syncing, so the changes don't get overwritten
            RVPlaylistDocument.Save(RVPlaylistDocumentType.Library);
            RVPlaylistDocument.Save(RVPlaylistDocumentType.Audio);
            RVPlaylistDocument.Save(RVPlaylistDocumentType.Media);
            RVPlaylistDocument.Save(RVPlaylistDocumentType.DVD);

            // The helper's popup is anchored to PopupAnchorBorder and slides in relative to it,
            // like the other popups in this dialog.
            RVServerSyncHelper helper = new RVServerSyncHelper();
            helper.ParentWindow = this;
            helper.PlacementTarget = this.PopupAnchorBorder;
            helper.Placement = PlacementMode.Relative;
            helper.PopupAnimation = PopupAnimation.Slide;
            helper.ServerPath = syncPreferences.Source;
            helper.SyncMode = syncPreferences.SyncMode;
            helper.SyncLibrary = syncPreferences.SyncLibrary;
            helper.SyncMedia = syncPreferences.SyncMedia;
            helper.SyncPlaylists = syncPreferences.SyncPlaylists;
            helper.SyncTemplates = syncPreferences.SyncTemplates;
            helper.ReplaceFiles = syncPreferences.ReplaceFiles;
            helper.FileCopyFinished += ServerSyncHelper_FileCopyFinished;
            helper.SyncStarted += ServerSyncHelper_SyncStarted;
            helper.SyncStopped += ServerSyncHelper_SyncStopped;
            helper.UpdateMessage += ServerSyncHelper_UpdateMessage;

            helper.Update();
        }

        /// <summary>
        /// Follows the same validation, save and helper setup as SyncFilesButton_Click.
        /// </summary>
        private void Pro6SyncFilesButton_Click(object sender, RoutedEventArgs e)
        {
            RVPreferencesSynchronization syncPreferences = _preferencesVM.SyncPreferences;

            if (syncPreferences.SyncMode == RVServerSyncMode.None)
            {
                ProPresenterMessageBox messageBox = new ProPresenterMessageBox();
                messageBox.Show(RVPreferencesResources.MESSAGE_SELECT_SYNC_MODE, PluginResources.PROPRESENTER_FOR_WINDOWS, System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }

            if (string.IsNullOrEmpty(syncPreferences.Source))
            {
                ProPresenterMessageBox messageBox = new ProPresenterMessageBox();
                messageBox.Show(RVPreferencesResources.MESSAGE_SELECT_SERVER, PluginResources.PROPRESENTER_FOR_WINDOWS, System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }

            //Good to do an Autosave before syncing, so the changes don't get overwritten
            RVPlaylistDocument.Save(RVPlaylistDocumentType.Library);
            RVPlaylistDocument.Save(RVPlaylistDocumentType.Audio);
            RVPlaylistDocument.Save(RVPlaylistDocumentType.Media);
            RVPlaylistDocument.Save(RVPlaylistDocumentType.DVD);

            RVServerSyncHelper helper = new RVServerSyncHelper();
            helper.ParentWindow = this;
            helper.PlacementTarget = this.PopupAnchorBorder;
            helper.Placement = PlacementMode.Relative;
            helper.PopupAnimation = PopupAnimation.Slide;
            helper.ServerPath = syncPreferences.Source;
            helper.SyncMode = syncPreferences.SyncMode;
            helper.SyncLibrary = syncPreferences.SyncLibrary;
            helper.SyncMedia = syncPreferences.SyncMedia;
            helper.SyncPlaylists = syncPreferences.SyncPlaylists;
            helper.SyncTemplates = syncPreferences.SyncTemplates;
            helper.ReplaceFiles = syncPreferences.ReplaceFiles;
            helper.FileCopyFinished += ServerSyncHelper_FileCopyFinished;
            helper.SyncStarted += ServerSyncHelper_SyncStarted;
            helper.SyncStopped += ServerSyncHelper_SyncStopped;
            helper.UpdateMessage += ServerSyncHelper_UpdateMessage;

            helper.Update();
        }
        #endregion

        #region LIVE - Helper Functions
        /// <summary>
        /// Each helper callback pumps the dispatcher with DoEvents, so the message and progress bar
        /// repaint between sync steps.
        /// </summary>
        private void ServerSyncHelper_UpdateMessage(System.String message)
        {
            this.Pro6MessageTextBlock.Text = message;
            RVHelper.DoEvents(this.Dispatcher);
        }

        private void ServerSyncHelper_SyncStopped()
        {
            this.Pro6FileQuantityProgressBar.Visibility = Visibility.Hidden;
            this.Pro6MessageTextBlock.Visibility = Visibility.Hidden;
            RVHelper.DoEvents(this.Dispatcher);
        }

        /// <summary>
        /// The bar is reset to its minimum and the progress elements are shown at the start of each
        /// sync; SyncStopped hides them again.
        /// </summary>
        private void ServerSyncHelper_SyncStarted()
        {
            this.Pro6FileQuantityProgressBar.Value = this.Pro6FileQuantityProgressBar.Minimum;
            this.Pro6FileQuantityProgressBar.Visibility = Visibility.Visible;
            this.Pro6MessageTextBlock.Visibility = Visibility.Visible;
            RVHelper.DoEvents(this.Dispatcher);
        }

        /// <summary>
        /// Each finished copy sets the bar's maximum, advances it by one step, and wraps back to
        /// the minimum when it reaches the maximum. Example: maximum 10 and step 2 give 2, 4, 6, 8,
        /// then 10, which resets to 0. With step 3, the value 12 is coerced to 10 and also resets.
        /// </summary>
        public void ServerSyncHelper_FileCopyFinished(Int32 intProgressMaxValue, Int32 intProgressStepvalue, System.String strMessage)
        {
            this.Pro6FileQuantityProgressBar.Maximum = intProgressMaxValue;
            this.Pro6FileQuantityProgressBar.SmallChange = intProgressStepvalue;
            this.Pro6FileQuantityProgressBar.Value += intProgressStepvalue;
            this.Pro6MessageTextBlock.Text = strMessage;
            if (this.Pro6FileQuantityProgressBar.Value == this.Pro6FileQuantityProgressBar.Maximum)
                this.Pro6FileQuantityProgressBar.Value = this.Pro6FileQuantityProgressBar.Minimum;

            RVHelper.DoEvents(this.Dispatcher);
        }
        #endregion LIVE - Helper functions

        /// <summary>
        /// Commits pending edits in both label grids so typed names reach the collections before
        /// saving. It then restores empty remote passwords, checks the stage display port and
        /// saves. Finally it closes the template popup, pumps input, and notifies the sync app when
        /// the communication service is running.
        /// </summary>
        private void PreferencesMainWindow_Closing(object sender, CancelEventArgs e)
        {
            GroupLabelsDataGrid.CommitEdit();
            SlideLabelsDataGrid.CommitEdit();
            ValidateProRemotePassword();
            this.SaveChanges();
            RVCCLITemplatePopUp.GetInstance().IsOpen = false;

            RVHelper.DoEvents(Dispatcher, System.Windows.Threading.DispatcherPriority.Input);
            if (CommunicationManager.IsServiceRunning)
            {
                CommunicationManager.Instance.NotifySyncApp(Operation.PreferencesDidChange);
            }
        }
        #region RALVAVIA Notification
        /// <summary>
        /// The template popup is a shared instance placed relative to PopupAnchorBorder;
        /// PreferencesMainWindow_Closing closes it.
        /// </summary>
        private void ConfigureRALVAVIAButton_Click(object sender, RoutedEventArgs e)
        {
            RVCCLITemplatePopUp popUp = RVCCLITemplatePopUp.GetInstance();
            popUp.PlacementTarget = this.PopupAnchorBorder;
            popUp.Placement = PlacementMode.Relative;
            popUp.PopupAnimation = PopupAnimation.Slide;
            popUp.IsOpen = true;
        }

        /// <summary>
        /// Window.Activate returns false when the window could not be activated, and in that case
        /// the report window is shown.
        /// </summary>
        private void ReportingRALVAVIAButton_Click(object sender, RoutedEventArgs e)
        {
            var reportingWindow = RVPresentationReport.GetInstance();
            if (reportingWindow.Activate().Equals(false))
            {
                reportingWindow.Show();
            }
        }
        #endregion

        #region Corner Pin
        /// <summary>
        /// The tab control is disabled while the corner pin dialog runs modally and enabled again
        /// after ShowDialog returns.
        /// </summary>
        private void btnConfigureCorners_Click(object sender, RoutedEventArgs e)
        {
            ProPresenter.UI.Plugin.Preferences.RVConfigureCornerPinsPopup configCornerPinsUI = ProPresenter.UI.Plugin.Preferences.RVConfigureCornerPinsPopup.GetInstance();
            configCornerPinsUI.Activated += cornerPinsCtrl_Activated;
            configCornerPinsUI.Owner = this;
            PreferencesTabControl.IsEnabled = false;
            configCornerPinsUI.ShowDialog();
            PreferencesTabControl.IsEnabled = true;

        }
        /// <summary>
        /// Runs once on first activation. It centres the popup horizontally on this dialog and
        /// places it 27 units below the dialog top plus the anchor border height. Example: a dialog
        /// at Left 100 with width 530 and a popup of width 330 gives Left 200.
        /// </summary>
        void cornerPinsCtrl_Activated(object sender, EventArgs e)
        {
            ProPresenter.UI.Plugin.Preferences.RVConfigureCornerPinsPopup cornerPinsCtrl = sender as ProPresenter.UI.Plugin.Preferences.RVConfigureCornerPinsPopup;
            cornerPinsCtrl.Activated -= cornerPinsCtrl_Activated;

            cornerPinsCtrl.Left = this.Left + (this.Width - cornerPinsCtrl.Width) / 2;
            cornerPinsCtrl.Top = this.Top + this.PopupAnchorBorder.ActualHeight + 27;
        }
        #endregion CornerPin

        #region Demo Module Activation
        /// <summary>
        /// Applies the same one-time centring rule as cornerPinsCtrl_Activated to the demo
        /// confirmation popup.
        /// </summary>
        void DemoEnabledMessagePopup_Activated(object sender, EventArgs e)
        {
            RVDemoEnabledMessagePopup demoPopup = sender as RVDemoEnabledMessagePopup;
            demoPopup.Activated -= DemoEnabledMessagePopup_Activated;

            demoPopup.Left = this.Left + (this.Width - demoPopup.Width) / 2;
            demoPopup.Top = this.Top + this.PopupAnchorBorder.ActualHeight + 27;
        }
        #endregion Demo Module Activation

        #region Handler implementation for group label hot key alert
        /// <summary>
        /// Raised through the label class's hot-key alert event; it shows the shared group hot-key
        /// message.
        /// </summary>
        private void DisplayGroupHotKeyAlertHandler()
        {
            string displayAlert = PluginResources.GROUP_HOT_KEY_ALERT_MESSAGE;
            RVMessageBox.Show(displayAlert);
        }
        #endregion Handler implementation for group label hot key alert

        #region RemoveGroupLabelCommand
        /// <summary>
        /// The command is created on first read and cached in the field below. It can execute only
        /// while a group label row is selected.
        /// </summary>
        public ICommand RemoveGroupLabelCommand
        {
            get
            {
                return _RemoveGroupLabelCommand ?? (_RemoveGroupLabelCommand = new RelayCommand(p =>
                {
                    RemoveGroupLabelCommandExecuted();
                },
                p =>
                {
                    return RemoveGroupLabelCommandCanExecute();
                }
                ));
            }
        }

        ProPresenter.ViewModel.RelayCommand _RemoveGroupLabelCommand;

        private bool RemoveGroupLabelCommandCanExecute()
        {
            if (GroupLabelsDataGrid.SelectedIndex != -1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Focuses the first cell of the selected row, then executes DataGrid.DeleteCommand on the
        /// grid, which removes the selected rows from the bound collection.
        /// </summary>
        private void RemoveGroupLabelCommandExecuted()
        {
            if (GroupLabelsDataGrid.SelectedIndex != -1)
            {
                DataGridCell itemCell = GroupLabelsDataGrid.GetCell(GroupLabelsDataGrid.SelectedIndex, 0);
                if (itemCell != null)
                    itemCell.Focus();

                DataGrid.DeleteCommand.Execute(null, GroupLabelsDataGrid);
            }
        }
        #endregion RemoveGroupLabelCommand

        #region RemoveSlideLabelCommand
        /// <summary>
        /// Mirrors RemoveGroupLabelCommand for the slide label grid, with the same caching and
        /// selection rule.
        /// </summary>
        public ICommand RemoveSlideLabelCommand
        {
            get
            {
                return _RemoveSlideLabelCommand ?? (_RemoveSlideLabelCommand = new RelayCommand(p =>
                {
                    RemoveSlideLabelCommandExecuted();
                },
                p =>
                {
                    return RemoveSlideLabelCommandCanExecute();
                }
                ));
            }
        }

        ProPresenter.ViewModel.RelayCommand _RemoveSlideLabelCommand;

        private bool RemoveSlideLabelCommandCanExecute()
        {
            if (this.SlideLabelsDataGrid.SelectedIndex != -1)
            {
                return true;
            }
            return false;
        }

        private void RemoveSlideLabelCommandExecuted()
        {
            if (this.SlideLabelsDataGrid.SelectedIndex != -1)
            {
                DataGridCell itemCell = SlideLabelsDataGrid.GetCell(SlideLabelsDataGrid.SelectedIndex, 0);
                if (itemCell != null)
                    itemCell.Focus();

                DataGrid.DeleteCommand.Execute(null, SlideLabelsDataGrid);
            }
        }
        #endregion RemoveSlideLabelCommand

        #region Remove Media Search Path
        /// <summary>
        /// Cached on first read. It is enabled while at least one search path is selected.
        /// </summary>
        public ICommand RemoveMediaSearchPathCommand
        {
            get
            {
                return _removeMediaSearchPathCommand ?? (_removeMediaSearchPathCommand = new RelayCommand(p =>
                {
                    RemoveMediaSearchPathCommandExecuted();
                },
                p =>
                {
                    return RemoveMediaSearchPathCommandCanExecute();
                }
                ));
            }
        }

        ProPresenter.ViewModel.RelayCommand _removeMediaSearchPathCommand;

        private bool RemoveMediaSearchPathCommandCanExecute()
        {
            if (this.MediaFilesSearchPathListBox.SelectedItems.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes every selected path, then keeps the selection at the same position or moves it
        /// to the new last item. Example: with five paths, removing index 4 leaves four, and since
        /// 4 + 1 &gt; 4, index 3 is selected. Removing the only path gives Count - 1 = -1, which
        /// clears the selection.
        /// </summary>
        private void RemoveMediaSearchPathCommandExecuted()
        {
            if (this.MediaFilesSearchPathListBox.SelectedItems.Count > 0)
            {
                int index = this.MediaFilesSearchPathListBox.SelectedIndex;
                _preferencesVM.GeneralPreferences.MediaFileSearchPaths.RemoveRange(this.MediaFilesSearchPathListBox.SelectedItems.OfType<string>());

                if ((index + 1) > this.MediaFilesSearchPathListBox.Items.Count)
                    this.MediaFilesSearchPathListBox.SelectedIndex = this.MediaFilesSearchPathListBox.Items.Count - 1;
                else
                    this.MediaFilesSearchPathListBox.SelectedIndex = index;
                this.MediaFilesSearchPathListBox.Focus();
            }
        }
        #endregion Remove Media Search Path

        /// <summary>
        /// The pattern list index chooses the pattern name sent to the display patterns command on
        /// the main window. No selection (-1) or an index above 2 sends nothing.
        /// </summary>
        private void DisplayPatternButton_Click(object sender, RoutedEventArgs e)
        {
            switch (EdgeBlendPatternType.SelectedIndex)
            {
                case 0:
                    RVApplicationCommands.DisplayPatternsCommand.Execute("BLENDGRID",
                                                                         Application.Current.MainWindow);
                    break;
                case 1:
                    RVApplicationCommands.DisplayPatternsCommand.Execute("COLORBARS",
                                                                         Application.Current.MainWindow);
                    break;
                case 2:
                    RVApplicationCommands.DisplayPatternsCommand.Execute("FOCUS", Application.Current.MainWindow);
                    break;
                default:
                    break;
            }
        }

        #region PCO
        /// <summary>
        /// The same button logs out or logs in depending on the current login state. Logging out
        /// also clears the current playlist and resets the live view state.
        /// </summary>
        private void LoginPCOButton_Click(object sender, RoutedEventArgs e)
        {
            var instance = ProPresenter.UI.PCO.RVPCOManager.GetInstance();

            if (_preferencesVM.NetworkPreferences.IsUserLogin)
            {   
                instance.LogOut();
                instance.CurrentPCOPlaylist = null;
                CleanupPCOLive();
            }
            else
            {
                instance.LoginPCO();
            }
        }

        /// <summary>
        /// Hides the live view if it is showing, hides the stage display item and clears its
        /// browser address, then resets the saved name and sets the ID to -1 before saving the
        /// visual settings.
        /// </summary>
        private void CleanupPCOLive()
        {
            var pcoLive = RVPCOLive.GetInstance();
            if (pcoLive.IsCurrentlyVisible)
            {
                pcoLive.ToggleVisibility();
            }

            var document = BO.Plugin.RVStageDisplayDocument.GetInstance();
            document.Current.PCOItem.IsVisible = false;
            document.Current.PCOItem.PcoWebBrowserUrl = "";

            RVProPresenterVisualSettings visual = RVProPresenterVisualSettings.GetInstance();
            visual.PCOName = string.Empty;
            visual.PCOID = -1;
            visual.SaveSettings();
        }
        #endregion

        #region Social media
        /// <summary>
        /// Delegates to the shared social media view model, passing null for the sender and
        /// arguments.
        /// </summary>
        private void LoginInstagramButton_Click(object sender, RoutedEventArgs e)
        {
            RVSocialMediaViewModel.Instance.InstagramLoginLogout_Executed(null, null);
        }

        private void LoginTwitterButton_Click(object sender, RoutedEventArgs e)
        {
            RVSocialMediaViewModel.Instance.TwitterLoginLogout_Executed(null, null);
        }
        #endregion

        #region Lyrics Source
        private void LoginSongSelectButton_Click(object sender, RoutedEventArgs e)
        {
            RVSongSelectSearchViewModel.GetInstance().LoginLogoutCommand_Execute();
        }
        #endregion

        #region Color Button
        /// <summary>
        /// Opens the button's own context menu anchored to the button. Marking the event handled
        /// stops it from travelling further.
        /// </summary>
        private void ColorButton_Click(object sender, RoutedEventArgs e)
        {
            var colorButton = (RVColorButton)(sender);
            colorButton.ContextMenu.PlacementTarget = colorButton;
            colorButton.ContextMenu.IsOpen = true;
            e.Handled = true;
        }

        /// <summary>
        /// The menu item finds its button through the placement target set in ColorButton_Click.
        /// The headers "None" and "Custom" are handled first. Any other item carries its brush in
        /// DataContext, and a brush matching the framework's Brown on all four channels is replaced
        /// with the application's own Brown color.
        /// </summary>
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            var item = sender as MenuItem;
            RVColorButton colorButton = null;
            if (item != null)
            {
                colorButton = ((ContextMenu)item.Parent).PlacementTarget as RVColorButton;
                if (colorButton != null)
                {
                    switch (item.Header.ToString())
                    {
                        case ("None"):
                            {
                                colorButton.SelectedColor = Colors.Transparent;
                                return;
                            }
                        case ("Custom"):
                            {
                                OpenColorPicker(colorButton);
                                return;
                            }
                    }
                    var solidColor = item.DataContext as SolidColorBrush;

                    if (solidColor.Color.R == System.Windows.Media.Colors.Brown.R
                        && solidColor.Color.G == System.Windows.Media.Colors.Brown.G
                        && solidColor.Color.B == System.Windows.Media.Colors.Brown.B
                        && solidColor.Color.A == System.Windows.Media.Colors.Brown.A)
                    {
                        solidColor = new SolidColorBrush(ProPresenter.Common.RVColors.Brown);
                    }

                    colorButton.SelectedColor = solidColor.Color;
                }
            }
        }

        /// <summary>
        /// Seeds the shared modal picker with the button's current color, converted to text and
        /// back through ColorConverter. The picker is owned by this dialog's window, or by the main
        /// window when no parent window is found. After it closes, its color is written back to the
        /// button.
        /// </summary>
        private void OpenColorPicker(RVColorButton colorButton)
        {
            string defaultColor = null;
            defaultColor = colorButton.SelectedColor.ToString();

            var colorPickerWindow = ColorPickerWindow.GetInstance();
            colorPickerWindow.Owner = GetParentWindow(this);
            if (colorPickerWindow.Owner == null)
            {
                RVWindow.SetupOwnerToMainWindow(colorPickerWindow);
            }
            if (defaultColor != null)
            {
                colorPickerWindow.SelectedColor = (Color)ColorConverter.ConvertFromString(defaultColor);
            }
            colorPickerWindow.ShowDialog();
            colorButton.SelectedColor = colorPickerWindow.SelectedColor;
        }

        /// <summary>
        /// Walks the visual tree up to its root, then checks that root. A Window is returned;
        /// otherwise the logical Parent is followed and the walk continues. It returns null when
        /// neither path reaches a Window. Called with this dialog, it returns the dialog itself,
        /// because a window has no visual parent.
        /// </summary>
        private Window GetParentWindow(DependencyObject dependencyObject)
        {
            DependencyObject parentObject = System.Windows.Media.VisualTreeHelper.GetParent(dependencyObject);
            if (parentObject == null)
            {
                FrameworkElement instance = dependencyObject as FrameworkElement;
                if (instance != null)
                {
                    if (instance is Window)
                        return instance as Window;
                    if (instance.Parent != null)
                        return GetParentWindow(instance.Parent);
                }
                return null;
            }
            else
                return GetParentWindow(parentObject);
        }
        #endregion
        #region Module Registration Handler

        [Obsolete("ModuleRegistrationViewModel handles In app purchase now. External Method is ModuleInAppPurchase")]
        private void ModuleStatusButton_Click(object sender, RoutedEventArgs e)
        {
            // Acts only for an Unregistered module taken from the sender's DataContext, and opens
            // the purchase window modally for that module type.
            var module = (sender as FrameworkElement).DataContext as BO.Registration.Modules.IRVProPresenterModule;
            if (module != null && module.RegistrationStatus == BO.Registration.Enums.RVRegistrationStatus.Unregistered)
            {
                var purchaseWindow = RVPurchaseProWindow.GetInstance();
                purchaseWindow.WindowMode = RVPurchaseProWindowMode.Modules;
                purchaseWindow.ModuleType = module.Type;
                
                purchaseWindow.ShowDialog();
                

            }
        }

        /// <summary>
        /// Callback given to the module registration view model in Initialize. The code is mapped
        /// through SelectedModuleType before the purchase window opens modally.
        /// </summary>
        public void ModuleInAppPurchase(string selectedModule)
        {
            RVPurchaseProWindow purchaseProWindow = RVPurchaseProWindow.GetInstance();
            purchaseProWindow.WindowMode = RVPurchaseProWindowMode.Modules;
            purchaseProWindow.ModuleType = SelectedModuleType(selectedModule);         
            purchaseProWindow.ShowDialog();            
        }

        /// <summary>
        /// Matching is ordinal and case-sensitive, so "adv" maps to None.
        /// </summary>
        public BO.Registration.Modules.RVProPresenterModuleType SelectedModuleType(string selectedModule)
        {
            if (!string.IsNullOrEmpty(selectedModule))
            {
                // The codes map to module types. "ADV" and "MTS" both mean the advanced
                // configuration module. Unknown, null or empty codes give None.
                switch (selectedModule)
                {
                    case "ADV":
                    case "MTS":
                        return BO.Registration.Modules.RVProPresenterModuleType.Advanced;
                    case "ALP":
                        return BO.Registration.Modules.RVProPresenterModuleType.AlphaKey;
                    case "EDB":
                        return BO.Registration.Modules.RVProPresenterModuleType.EdgeBlend;
                    case "MCL":
                        return BO.Registration.Modules.RVProPresenterModuleType.MasterControl;
                    case "SDI":
                        return BO.Registration.Modules.RVProPresenterModuleType.SDI;
                    default:
                        return BO.Registration.Modules.RVProPresenterModuleType.None;
                }
            }
            return BO.Registration.Modules.RVProPresenterModuleType.None;
        }

        /// <summary>
        /// For a module that is not Unregistered, asks for confirmation in an OK/Cancel box naming
        /// the module. On OK it deletes the registration and immediately recomputes tab visibility.
        /// </summary>
        private void RemoveModuleButton_Click(object sender, RoutedEventArgs e)
        {
            var module = (sender as FrameworkElement).DataContext as BO.Registration.Modules.IRVProPresenterModule;
            if (module != null && module.RegistrationStatus != BO.Registration.Enums.RVRegistrationStatus.Unregistered)
            {
                var result = System.Windows.MessageBox.Show(string.Format(RVPreferencesResources.MESSAGE_REMOVE_ANY_MODULE, module.Name), "", MessageBoxButton.OKCancel);
                if (result == MessageBoxResult.OK)
                {
                    var regService = RVRegistrationServices.GetInstance();
                    regService.DeleteModuleRegistration(module.Type);
                    SetModulesVisiblity();
                }
            }
        }
        /// <summary>
        /// Static handler for the master control demo time-out. It detaches itself first, so it
        /// runs once per subscription. The message depends on the state before the reset: it
        /// appears only if master control was enabled and in master mode.
        /// </summary>
        private static void IntimateMasterSlaveDemoTimedOut(object sender, EventArgs e)
        {
            ProPresenter.BO.Tools.RVMasterSlaveManager.GetInstance().MasterControlTimedOut -= new EventHandler(IntimateMasterSlaveDemoTimedOut);
            bool isMasterControlDisplayed = false;
            if (RVPreferencesNetwork.GetInstance().IsMasterControlEnabled && RVPreferencesNetwork.GetInstance().MasterSlaveMode == RVMasterSlaveMode.Master)
            {
                isMasterControlDisplayed = true;
            }
            RVRegistrationServices registrationService = RVRegistrationServices.GetInstance();
            var module = registrationService.AllModules.FirstOrDefault(module1 => module1.Type == BO.
                Registration.Modules.RVProPresenterModuleType.MasterControl);
            if (module != null)
            {
                // The timed-out demo module goes back to Unregistered.
                module.RegistrationStatus = BO.Registration.Enums.RVRegistrationStatus.Unregistered;
            }
            // The shared activation flag is cleared whether or not a master control module was
            // found.
            RVPreferencesNetwork.GetInstance().IsMasterControlActivated = false;
            if (isMasterControlDisplayed)
            {
                RVMessageBox.Show(RVPreferencesResources.MESSAGE_MASTER_CONTROL_DEMO_HAS_TIMED_OUT);
            }
        }

        /// <summary>
        /// Switches demo mode for unregistered modules. When demo modules are off, the confirmation
        /// popup must be accepted (any response but Cancel) and the service enters demo mode. When
        /// they are on and registration info exists, the service leaves demo mode. The loop then
        /// changes module statuses and resets each affected module's output setting, and its result
        /// sets the demo notice, the layout flag and the stored demo-module state.
        /// </summary>
        private void DemoModulesButton_Click(object sender, RoutedEventArgs e)
        {
            var registrationService = RVRegistrationServices.GetInstance();
            bool isContinue = true;

            // IsDemoModuleActivate is read again inside the loop and written only at the end, so
            // every module is switched in the same direction.
            if (!registrationService.IsDemoModuleActivate)
            {
                var popup = new RVDemoEnabledMessagePopup();
                popup.Activated += DemoEnabledMessagePopup_Activated;
                popup.Owner = this;
                popup.ShowDialog();

                if (popup.UserResponce == MessageBoxResult.Cancel)
                {
                    isContinue = false;
                }
                else
                {
                    RVRegistrationServices.GetInstance().IsDemoMode = true;
                }
            }
            else if (!RVRegistrationServices.GetInstance().RegistrationInfo.IsEmpty)
            {
                RVRegistrationServices.GetInstance().IsDemoMode = false;
            }

            if(isContinue)
            {
                // Stays false when demo is being turned off. When turning on, it becomes true only
                // if at least one module was Unregistered; with none to switch, demo modules
                // remain off.
                bool isActivatedDemoModule = false;

                foreach (var item in registrationService.AllModules)
                {
                    // Turning demo on moves every Unregistered module to Demo. Turning it off
                    // moves every Demo module back to Unregistered. Registered modules are never
                    // touched.
                    if (!registrationService.IsDemoModuleActivate && item.RegistrationStatus == BO.Registration.Enums.RVRegistrationStatus.Unregistered)
                    {
                        item.RegistrationStatus = BO.Registration.Enums.RVRegistrationStatus.Demo;
                        isActivatedDemoModule = true;

                        switch (item.Type)
                        {
                            case BO.Registration.Modules.RVProPresenterModuleType.Advanced:
                                RVPreferencesMultiScreen.GetInstance().IsMultiScreenEnabled = false;
                                break;
                            case BO.Registration.Modules.RVProPresenterModuleType.EdgeBlend:
                                RVPreferencesEdgeBlend.GetInstance().EnableEdgeBlending = false;
                                break;
                            case BO.Registration.Modules.RVProPresenterModuleType.SDI:
                                RVPreferencesSDI.GetInstance().SelectedSSOutputDevice = null;
                                break;
                            case BO.Registration.Modules.RVProPresenterModuleType.AlphaKey:
                                RVPreferencesSDI.GetInstance().AlphaKeyType = 0;
                                break;
                            // Removing the handler before adding it keeps exactly one time-out
                            // subscription, even if demo is turned on repeatedly.
                            case BO.Registration.Modules.RVProPresenterModuleType.MasterControl:
                                ProPresenter.BO.Tools.RVMasterSlaveManager.GetInstance().ActivateMasterDemo();
                                ProPresenter.BO.Tools.RVMasterSlaveManager.GetInstance().MasterControlTimedOut -= new EventHandler(IntimateMasterSlaveDemoTimedOut);
                                ProPresenter.BO.Tools.RVMasterSlaveManager.GetInstance().MasterControlTimedOut += new EventHandler(IntimateMasterSlaveDemoTimedOut);
                                break;
                        }
                    }
                    else if (registrationService.IsDemoModuleActivate && item.RegistrationStatus == BO.Registration.Enums.RVRegistrationStatus.Demo)
                    {
                        item.RegistrationStatus = BO.Registration.Enums.RVRegistrationStatus.Unregistered;
                        isActivatedDemoModule = false;

                        switch (item.Type)
                        {
                            case BO.Registration.Modules.RVProPresenterModuleType.Advanced:
                                RVPreferencesMultiScreen.GetInstance().IsMultiScreenEnabled = false;
                                break;
                            case BO.Registration.Modules.RVProPresenterModuleType.EdgeBlend:
                                RVPreferencesEdgeBlend.GetInstance().EnableEdgeBlending = false;
                                break;
                            case BO.Registration.Modules.RVProPresenterModuleType.SDI:
                                RVPreferencesSDI.GetInstance().SelectedSSOutputDevice = null;
                                break;
                            case BO.Registration.Modules.RVProPresenterModuleType.AlphaKey:
                                RVPreferencesSDI.GetInstance().AlphaKeyType = 0;
                                break;
                            case BO.Registration.Modules.RVProPresenterModuleType.MasterControl:
                                ProPresenter.BO.Tools.RVMasterSlaveManager.GetInstance().DeactivateMasterControlDemo();
                                ProPresenter.BO.Tools.RVMasterSlaveManager.GetInstance().MasterControlTimedOut -= new EventHandler(IntimateMasterSlaveDemoTimedOut);
                                break;
                        }
                    }
                }
                // When demo modules were switched on or the advanced module is registered, a
                // background delegate sleeps 900 ms and then calls SetModulesVisiblity through
                // RVBOHelper.DispatchIfRequired. Otherwise the tabs are refreshed at once.
                var module = RVRegistrationServices.GetInstance().AllModules.FirstOrDefault(module1 => module1.Type 
                                        == BO.Registration.Modules.RVProPresenterModuleType.Advanced);
                if (isActivatedDemoModule || module.RegistrationStatus == BO.Registration.Enums.RVRegistrationStatus.Registered) {
                    this.AnimateWindowWidth(this,MaxWidth);
                    Action animateWindow = () =>
                    {
                        System.Threading.Thread.Sleep(900);
                        RVBOHelper.DispatchIfRequired(() =>
                        {
                            SetModulesVisiblity();
                        });
                    };
                    animateWindow.BeginInvoke(null, null);
                }
                else
                {
                    this.AnimateWindowWidth(this, WIDTH_WITHOUT_DEMO_MODULE_TABS);
                    SetModulesVisiblity();
                }

                if (isActivatedDemoModule)
                {
                    this.DemoModuleActivateTextBlock.Visibility = System.Windows.Visibility.Visible;
                    RVLayoutViewModel.AreModulesInDemoMode = true;
                }
                else
                {
                    this.DemoModuleActivateTextBlock.Visibility = System.Windows.Visibility.Collapsed;
                    RVLayoutViewModel.AreModulesInDemoMode = false;
                }
                // Stored last, so the next click switches in the other direction.
                registrationService.IsDemoModuleActivate = isActivatedDemoModule;
            }
        }

        /// <summary>
        /// Opens the module information page through the shell and logs a failed launch as a
        /// warning.
        /// </summary>
        private void DemoModulesInfoButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Process.Start(DEMO_MODULE_INFO_URL);
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Warning("Failed to open demo module info URL " + ex.ToString());
            }
        }
        #endregion Module Registration Handler
        #region Master control

        /// <summary>
        /// The button's Tag holds its caption. An exact, case-sensitive match with the disconnect
        /// caption disconnects the slave, a match with the connect caption connects it, and any
        /// other tag does nothing.
        /// </summary>
        private void BtnConnectDisconnect_Click(object sender, RoutedEventArgs e)
        {
            Button btnConnect = sender as Button;
            RVSlaveInfo info = btnConnect.DataContext as RVSlaveInfo;
            if (String.Compare(btnConnect.Tag.ToString(), RVPreferencesResources.CAPTION_DISCONNECT) == 0)
            {
                info.IsConnected = false;
            }
            else if (String.Compare(btnConnect.Tag.ToString(), RVPreferencesResources.CAPTION_CONNECT) == 0)
            {
                info.IsConnected = true;
            }
        }
        #endregion Master control

        #region Library Folders
        /// <summary>
        /// Ignored while no dialog instance exists. Choosing a library folder other than the
        /// current one makes it the selected folder. Any selection that is not a library folder,
        /// including no selection, opens the library manager.
        /// </summary>
        private void comboLibrary_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_instance != null)
            {
                var item = ((ComboBox)sender).SelectedItem;
                RVLibraryFolder comboItem = item as RVLibraryFolder;
                if (comboItem != null)
                {
                    if (!_preferencesVM.GeneralPreferences.SelectedLibraryFolder.Equals(comboItem))
                    {
                        _preferencesVM.GeneralPreferences.SetSelectedLibraryFolder(comboItem);
                        return;
                    }
                }
                else
                {
                    OpenLibraryManagerWindow();
                }

            }
        }
        /// <summary>
        /// Shows the library manager modally, owned by the shared instance, with the tab control
        /// disabled meanwhile. Afterwards the combo is pointed back at the preferred folder. That
        /// assignment raises comboLibrary_SelectionChanged again, which finds the folder already
        /// selected and does nothing.
        /// </summary>
        private void OpenLibraryManagerWindow()
        {
            RVLibraryManager libraryManagerWindow = new RVLibraryManager();
            libraryManagerWindow.Activated += manageLibrary_Activated;
            libraryManagerWindow.Owner = _instance;
            PreferencesTabControl.IsEnabled = false;
            libraryManagerWindow.ShowDialog();
            PreferencesTabControl.IsEnabled = true;
            if (comboLibrary.SelectedItem != null && !comboLibrary.SelectedItem.Equals(_preferencesVM.GeneralPreferences.SelectedLibraryFolder))
            {
                comboLibrary.SelectedItem = _preferencesVM.GeneralPreferences.SelectedLibraryFolder;
            }
        }
        /// <summary>
        /// Applies the same one-time centring rule as cornerPinsCtrl_Activated to the library
        /// manager window.
        /// </summary>
        void manageLibrary_Activated(object sender, EventArgs e)
        {
            RVLibraryManager libraryManagerWindow = sender as RVLibraryManager;
            libraryManagerWindow.Activated -= manageLibrary_Activated;

            libraryManagerWindow.Left = this.Left + (this.Width - libraryManagerWindow.Width) / 2;
            libraryManagerWindow.Top = this.Top + this.PopupAnchorBorder.ActualHeight + 27;
        }
        #endregion
        #region Log files
        private void FindAppDataPath_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            FindTargetLocation(RVPreferencesGeneral.GetInstance().AppDataPath);
        }
        /// <summary>
        /// Starts Explorer with the /select switch, so the path is highlighted inside its folder.
        /// Quoting the path keeps any spaces within one argument. A failed launch is logged as a
        /// warning.
        /// </summary>
        private static void FindTargetLocation(string searchPath)
        {
            StringBuilder argsToOpen = new StringBuilder();
            argsToOpen.Append("/select,");
            argsToOpen.Append("\"" + searchPath + "\"");
            ProcessStartInfo pInfo = new ProcessStartInfo("explorer.exe", argsToOpen.ToString());
            pInfo.WindowStyle = ProcessWindowStyle.Normal;
            try
            {
                Process.Start(pInfo);
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Warning("Failed FindTargetLocation on " + searchPath + ": " + ex.ToString());
            }
        }

        private void FindMediaRepositoryPath_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            FindTargetLocation(RVPreferencesGeneral.GetInstance().MediaRepositoryPath);
        }
        /// <summary>
        /// Uses the location of the currently selected library folder.
        /// </summary>
        private void FindLibraryFolderPath_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            FindTargetLocation(RVPreferencesGeneral.GetInstance().SelectedLibraryFolder.Location);
        }
        #endregion

        #region Handling valid port number
        /// <summary>
        /// Validation runs when focus leaves a port box, and also through PortNumber_PreviewKeyUp
        /// when Return is released.
        /// </summary>
        private void PortNumberPreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            var textBox = (TextBox)sender;
            ValidatePorNumber(textBox);
        }
        /// <summary>
        /// Skips validation when a popup is already open, the box is blank, or this window is not
        /// active. Valid ports are 1 to 65535. Unparseable text leaves port at 0 and is rejected.
        /// Example: "70000" parses but exceeds 65535, and "abc" becomes 0; both open the popup.
        /// </summary>
        private void ValidatePorNumber(TextBox textBox)
        {
            if (InvalidPortPopup == null && textBox != null && !string.IsNullOrWhiteSpace(textBox.Text) && this.IsActive)
            {
                int port = 0;
                int.TryParse(textBox.Text, out port);
                if (port <= 0 || port > 65535)
                {
                    InvalidPortPopup = new RVInvalidPortPopup();
                    InvalidPortPopup.Closed += InvalidPopupClosed;
                    InvalidPortPopup.PlacementTarget = PopupAnchorBorder;
                    InvalidPortPopup.Placement = PlacementMode.Relative;
                    InvalidPortPopup.PopupAnimation = PopupAnimation.Slide;
                    // Carries the box name in PropertyName, so the keep and discard handlers can
                    // tell which box raised the popup.
                    InvalidPortPopup.PropertyName = textBox.Name;
                    StringBuilder builder = new StringBuilder();
                    builder.AppendFormat(RVPreferencesResources.INVALID_PORT_NUMBER_PRIARY, textBox.Text);
                    InvalidPortPopup.ErrorMessage = builder.ToString();
                    InvalidPortPopup.SecondaryErrorMessage = RVPreferencesResources.INVALID_PORT_NUMBER_SECONDARY;
                    InvalidPortPopup.IsOpen = true;
                    InvalidPortPopup.DiscardChanges += PopupDiscardChanges;
                    InvalidPortPopup.KeepChanges += PopupKeepChanges;
                }

            }
        }

        /// <summary>
        /// When the network is turned on without a slave port, a port is drawn from a generator
        /// seeded with whole seconds since 1970 UTC. Next(0, 65535) returns a value from 0 to
        /// 65534.
        /// </summary>
        void CheckBoxNetworkEnabled_Checked(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(_preferencesVM.NetworkPreferences.SlavePort))
            {
                TimeSpan t = DateTime.UtcNow - new DateTime(1970, 1, 1);
                int seed = (int)t.TotalSeconds;
                Random random = new Random(seed);
                _preferencesVM.NetworkPreferences.SlavePort = random.Next(0, 65535).ToString();
            }
        }

        /// <summary>
        /// Runs whenever the popup closes. It clears InvalidPortPopup so a later invalid entry can
        /// open a new popup.
        /// </summary>
        private void InvalidPopupClosed(object sender, EventArgs e)
        {
            UnSubscribePopupEvents();
        }
        private void ClosePopup()
        {
            if (InvalidPortPopup != null)
            {
                InvalidPortPopup.IsOpen = false;
            }
        }
        /// <summary>
        /// Keep closes the popup. For the stage display port box it also moves the caret to the end
        /// and refocuses the box; other boxes are only closed.
        /// </summary>
        private void PopupKeepChanges(object sender, PropertyChangedEventArgs e)
        {
            ClosePopup();
            if (e.PropertyName != null && e.PropertyName == this.StageDisplayPort.Name)
            {
                this.StageDisplayPort.CaretIndex = StageDisplayPort.Text.Length;
                this.StageDisplayPort.Focus();
            }
        }
        /// <summary>
        /// Discard closes the popup and empties the stage display port box; other boxes are only
        /// closed.
        /// </summary>
        private void PopupDiscardChanges(object sender, PropertyChangedEventArgs e)
        {
            ClosePopup();
            if (e.PropertyName != null && e.PropertyName == this.StageDisplayPort.Name)
            {
                this.StageDisplayPort.Text = string.Empty;
            }
        }
        private void UnSubscribePopupEvents()
        {
            if (InvalidPortPopup != null)
            {
                InvalidPortPopup.DiscardChanges -= PopupDiscardChanges;
                InvalidPortPopup.DiscardChanges -= PopupKeepChanges;
                InvalidPortPopup.IsOpen = false;
                InvalidPortPopup = null;
            }
        }

        private void PortNumber_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                ValidatePorNumber((TextBox)sender);
            }
        }
        #endregion

        #region Pro Remote Password handler
        /// <summary>
        /// Marking PreviewLostKeyboardFocus as handled when the box is empty cancels the focus
        /// change, keeping the user in the password box while a message says a password is
        /// required.
        /// </summary>
        private void Password_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            TextBox textBox = e.OriginalSource as TextBox;
            if (string.IsNullOrEmpty(textBox.Text))
            {
                e.Handled = true;
                RVMessageBox.Show(RVPreferencesResources.MSG_PASSWORD_CANNOT_EMPTY, (string)null);
            }
        }

        /// <summary>
        /// Runs on close. Empty password boxes are refilled from the stored network preferences. A
        /// stage display port that parses but lies outside 0 to 65535, such as "99999", clears the
        /// stored remote port. Unparseable text such as "abc" is left as is.
        /// </summary>
        private void ValidateProRemotePassword()
        {
            if (string.IsNullOrEmpty(this.observerPassword.Text))
            {
                this.observerPassword.Text = this._preferencesVM.NetworkPreferences.ProRemoteObserverPassword;
            }
            if (string.IsNullOrEmpty(this.controllerPassword.Text))
            {
                this.controllerPassword.Text = this._preferencesVM.NetworkPreferences.ProRemoteControllerPassword;
            }
            int port;
            if (int.TryParse(this.StageDisplayPort.Text, out port))
            {
                if (port < 0 || port > 65535)
                {
                    _preferencesVM.NetworkPreferences.RemoteStageDisplayPort = string.Empty;
                }
            }
        }
        #endregion
        #region Services
        void Pro6SyncTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }
        #endregion
        #region Tab selection

        /// <summary>
        /// Sets a fixed window height for each tab index. No selection (-1) or an index above 11
        /// leaves the height unchanged. Index 2 reuses WIDTH_WITHOUT_DEMO_MODULE_TABS, which gives
        /// 530.
        /// </summary>
        private void PreferencesTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int selectedTab = this.PreferencesTabControl.SelectedIndex;
            switch (selectedTab)
            {
                case 0:
                    this.Height = 700;
                    break;
                case 1:
                    this.Height = 620;
                    break;
                case 2:
                    this.Height = WIDTH_WITHOUT_DEMO_MODULE_TABS;
                    break;
                case 3:
                    this.Height = 250;
                    break;
                case 4:
                    this.Height = 520;
                    break;
                case 5:
                    this.Height = 620;
                    break;
                case 6:
                    this.Height = 510;
                    break;
                case 7:
                    this.Height = 360;
                    break;
                case 8:
                    this.Height = 580;
                    break;
                case 9:
                    this.Height = 620;
                    break;
                case 10:
                    this.Height = 340;
                    break;
                case 11:
                    this.Height = 620;
                    break;
            }
        }
        #endregion

        #region Logo context menu

        /// <summary>
        /// Applies the same add and remove rules as PropresenterLogoContextMenuOpening, then binds
        /// the menu to the dialog's DataContext and opens it.
        /// </summary>
        private void Logo_Button_Click(object sender, RoutedEventArgs e)
        {
            var rvButton = (RVButton)sender;
            var propresenterLogoContextMenu = rvButton.ContextMenu;
            if (propresenterLogoContextMenu != null)
            {
                if (propresenterLogoContextMenu != null)
                {
                    if (_preferencesVM.GeneralPreferences.LogoPath != null)
                    {
                        if (propresenterLogoContextMenu.Items.Contains(AddLogo))
                        {
                            propresenterLogoContextMenu.Items.Remove(AddLogo);
                        }
                        if (!propresenterLogoContextMenu.Items.Contains(DeleteLogo))
                        {
                            propresenterLogoContextMenu.Items.Add(DeleteLogo);
                        }
                        if (!propresenterLogoContextMenu.Items.Contains(ChangeLogo))
                        {
                            propresenterLogoContextMenu.Items.Add(ChangeLogo);
                        }
                        if (!propresenterLogoContextMenu.Items.Contains(Seperator))
                        {
                            propresenterLogoContextMenu.Items.Add(Seperator);
                        }
                        if (!propresenterLogoContextMenu.Items.Contains(RevealInFinder))
                        {
                            propresenterLogoContextMenu.Items.Add(RevealInFinder);
                        }
                    }
                    else
                    {
                        if (!propresenterLogoContextMenu.Items.Contains(AddLogo))
                        {
                            propresenterLogoContextMenu.Items.Add(AddLogo);
                        }
                        if (propresenterLogoContextMenu.Items.Contains(DeleteLogo))
                        {
                            propresenterLogoContextMenu.Items.Remove(DeleteLogo);
                        }
                        if (propresenterLogoContextMenu.Items.Contains(ChangeLogo))
                        {
                            propresenterLogoContextMenu.Items.Remove(ChangeLogo);
                        }
                        if (propresenterLogoContextMenu.Items.Contains(Seperator))
                        {
                            propresenterLogoContextMenu.Items.Remove(Seperator);
                        }
                        if (propresenterLogoContextMenu.Items.Contains(RevealInFinder))
                        {
                            propresenterLogoContextMenu.Items.Remove(RevealInFinder);
                        }
                    }
                }
                propresenterLogoContextMenu.DataContext = this.DataContext;
                propresenterLogoContextMenu.IsOpen = true;
            }
        }
        #endregion

        #region Group label update
        /// <summary>
        /// Compares only the first typed character, upper-cased, with each group label's hot key.
        /// Example: typing "v" clashes with a label whose key is "V". Without a clash, the label in
        /// the grid's selected cell at position 1 supplies the recorded ID.
        /// </summary>
        private void UpdateColorLabelTextBox(TextBox colorLabelHotKeyTextBox)
        {
            if (colorLabelHotKeyTextBox == null)
                return;

            string hotKeyText = colorLabelHotKeyTextBox.Text;
            bool isHotKeyClash = false;

            foreach (RVColoredLabel currentColorLabel in RVPreferencesLabels.GetInstance().GroupLabels)
            {
                if (currentColorLabel.HotKeyValue != null && !string.IsNullOrEmpty(hotKeyText) && currentColorLabel.HotKeyValue.Equals(Char.ToString(Char.ToUpper(hotKeyText[0]))))
                {
                    string displayAlert = PluginResources.GROUP_HOT_KEY_ALERT_MESSAGE;
                    RVMessageBox.Show(displayAlert);
                    colorLabelHotKeyTextBox.Text = null;
                    // On a clash the box is cleared and the loop stops. When no label clashes,
                    // the selected row's ID and the typed key are recorded in the label preferences.
                    isHotKeyClash = true;
                    break;
                }
            }
            if (!isHotKeyClash && RVPreferencesLabels.GetInstance().GroupLabels.Any())
            {
                RVColoredLabel selectedColorLabel = new RVColoredLabel();
                // The grid is found among the text box's visual ancestors, so the box must sit
                // inside an RVDataGrid.
                RVDataGrid groupLabelGrid = RVHelper.FindVisualParent((colorLabelHotKeyTextBox), typeof(RVDataGrid)) as RVDataGrid;

                selectedColorLabel = groupLabelGrid.SelectedCells[1].Item as RVColoredLabel;

                RVPreferencesLabels prefData = RVPreferencesLabels.GetInstance();

                prefData.GroupChangedID = selectedColorLabel.ID;
                prefData.GroupHotKeyChanged = hotKeyText.ToString();
            }
        }

        /// <summary>
        /// Return and losing focus both run the same hot-key check in UpdateColorLabelTextBox.
        /// </summary>
        private void ColorLabelTextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                this.UpdateColorLabelTextBox(sender as TextBox);
            }


        }

        private void ColorLabelTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            this.UpdateColorLabelTextBox(sender as TextBox);
        }
        /// <summary>
        /// Selects all text on focus, so typing replaces the whole name at once.
        /// </summary>
        private void SlideLabelNameColumn_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox txtCurrent = sender as TextBox;
            txtCurrent.SelectAll();
        }
        private void GroupLabelNameColumn_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox txtCurrent = sender as TextBox;
            txtCurrent.SelectAll();
        }
        private void PCOKeyBtn_Click(object sender, RoutedEventArgs e)
        {
            RVMessageBox.Show(RVPreferencesResources.CAPTION_SEQUENCE_MANAGER, RVPreferencesResources.CAPTION_PCOKEY_WARNING);
        }
        #endregion

        #region Module tab handlers
        /// <summary>
        /// Refreshes the module list through the registration view model first, then recomputes tab
        /// visibility from the shared module statuses.
        /// </summary>
        private void ModuleTabItem_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ModuleRegistrationViewModel.UpdateListOnclick();
            SetModulesVisiblity();
        }

        /// <summary>
        /// Handler for the module tabs event subscribed in the constructor; it recomputes every tab
        /// through SetModulesVisiblity.
        /// </summary>
        private void UpdateModuleTabsVisibility()
        {
            SetModulesVisiblity();
        }
        #endregion

        #region VelreRel keys handler

        /// <summary>
        /// Needs a selected group label; without one a notice is shown and nothing opens. The
        /// selected label is stored in general preferences before the keys manager opens modally,
        /// with the tab control disabled meanwhile.
        /// </summary>
        private void VelreRelKeys_Click(object sender, RoutedEventArgs e)
        {
            RVColoredLabel selectedGroupLabel = this.GroupLabelsDataGrid.SelectedItem as RVColoredLabel;
            if (selectedGroupLabel == null)
            {
                RVMessageBox.Show("Sequence Manager", "Sorry, it looks like there are no linked PCO Keys with this group.");
                return;
            }

            _preferencesVM.GeneralPreferences.SetSelectedGroupLabelColoredLabel(selectedGroupLabel);
            RVPCOKeysManager keysManagerWindow = new RVPCOKeysManager();
            keysManagerWindow.Activated += keysManager_Activated;
            keysManagerWindow.Owner = _instance;
            PreferencesTabControl.IsEnabled = false;
            keysManagerWindow.ShowDialog();
            PreferencesTabControl.IsEnabled = true;
        }

        /// <summary>
        /// Applies the same one-time centring rule as cornerPinsCtrl_Activated to the keys manager
        /// window.
        /// </summary>
        void keysManager_Activated(object sender, EventArgs e)
        {
            RVPCOKeysManager keysMnagerWindow = sender as RVPCOKeysManager;
            keysMnagerWindow.Activated -= keysManager_Activated;

            keysMnagerWindow.Left = this.Left + (this.Width - keysMnagerWindow.Width) / 2;
            keysMnagerWindow.Top = this.Top + this.PopupAnchorBorder.ActualHeight + 27;
        }
        #endregion

        #region ProSync cloud setup
        /// <summary>
        /// Opens the tutorial page through the shell.
        /// </summary>
        private void CloudTutorialLinkBtn_Click(object sender, RoutedEventArgs e)
        {
            string tutorialUrl = "http://www.vendor.example/propresenter.php?page=tutorials&tab=4&video=tutorial";
            Process.Start(tutorialUrl);
        }
        /// <summary>
        /// Unchecking the library document box also unchecks both library playlist boxes.
        /// </summary>
        private void LibaryDocumentChkBox_Unchecked(object sender, RoutedEventArgs e)
        {
            this.LibraryPlaylistChkBox.IsChecked = false;
            this.LibraryPlaylistChkBox2.IsChecked = false;
        }
       
       
        /// <summary>
        /// The cloud preference is written only when its value actually changes; the unchecked
        /// handler and the audio pair follow the same rule.
        /// </summary>
        private void VideoImageChkBox_Checked(object sender, RoutedEventArgs e)
        {
            RVPreferencesCloud cloudPreferences = RVPreferencesCloud.GetInstance();
            if (cloudPreferences.SyncVideoImageBinToCloud == false)
            {
                cloudPreferences.SyncVideoImageBinToCloud = true;
            }
        }
        private void VideoImageChkBox_Unchecked(object sender, RoutedEventArgs e)
        {
            RVPreferencesCloud cloudPreferences = RVPreferencesCloud.GetInstance();
            if (cloudPreferences.SyncVideoImageBinToCloud == true)
            {
                cloudPreferences.SyncVideoImageBinToCloud = false;
            }
        }
        private void AudioChkBox_Checked(object sender, RoutedEventArgs e)
        {
            RVPreferencesCloud cloudPreferences = RVPreferencesCloud.GetInstance();
            if (cloudPreferences.SyncAudioBinToCloud == false)
            {
                cloudPreferences.SyncAudioBinToCloud = true;
            }
        }
        private void AudioChkBox_Unchecked(object sender, RoutedEventArgs e)
        {
            RVPreferencesCloud cloudPreferences = RVPreferencesCloud.GetInstance();
            if (cloudPreferences.SyncAudioBinToCloud == true)
            {
                cloudPreferences.SyncAudioBinToCloud = false;
            }
        }

        /// <summary>
        /// Keeps the two direction boxes exclusive: checking one unchecks the other. Local-to-cloud
        /// clears PreventUploads and cloud-to-local sets it. Either choice marks a sync mode as
        /// selected.
        /// </summary>
        private void FromLocalToCloudMode_Checked(object sender, RoutedEventArgs e)
        {
            if (FromCloudToLocalMode.IsChecked == true)
            {
                FromCloudToLocalMode.IsChecked = false;
            }
            RVPreferencesCloud.GetInstance().PreventUploads = false;
            RVPreferencesCloud.GetInstance().IsSyncModeSelected = true;
        }

        private void FromCloudToLocalMode_Checked(object sender, RoutedEventArgs e)
        {
            if (FromLocalToCloudMode.IsChecked == true)
            {
                FromLocalToCloudMode.IsChecked = false;
            }
            RVPreferencesCloud.GetInstance().PreventUploads = true;
            RVPreferencesCloud.GetInstance().IsSyncModeSelected = true;
        }
        private void FromLocalToCloudMode_Unchecked(object sender, RoutedEventArgs e)
        {
            if(FromCloudToLocalMode.IsChecked == false)
            {
                RVPreferencesCloud.GetInstance().IsSyncModeSelected = false;
            }
            else
            {
                RVPreferencesCloud.GetInstance().IsSyncModeSelected = true;
            }
        }
        /// <summary>
        /// Unchecking keeps IsSyncModeSelected true only when the other direction is still checked.
        /// When one box's Checked handler unchecks its partner, the partner's Unchecked handler
        /// sees this box already checked, so the mode stays selected.
        /// </summary>
        private void FromCloudToLocalMode_Unchecked(object sender, RoutedEventArgs e)
        {
            if (FromLocalToCloudMode.IsChecked == false)
            {
                RVPreferencesCloud.GetInstance().IsSyncModeSelected = false;
            }
            else
            {
                RVPreferencesCloud.GetInstance().IsSyncModeSelected = true;
            }
        }

        #endregion
    }
}
