/*
 * Exposes main-menu state through a single shared view model: registration status text, whether
 * the multiscreen module is usable, stage display layouts, library folders and open windows. The
 * first GetInstance call builds it. The constructor reads the starting demo flag and subscribes to
 * registration and multiscreen-preference events, so later changes there become PropertyChanged
 * notifications for the bound menu. The layout and folder lists are read from their own singletons
 * on every access.
 */
using System;
using System.ComponentModel;

using ProPresenter.BO.Common;
using ProPresenter.BO.Plugin;
using ProPresenter.BO.Registration;
using ProPresenter.BO.Registration.Modules;
using ProPresenter.Common.WpfHelpers;

namespace ProPresenter.UI.Plugin
{
    public class RVMainMenuViewModel : ObservableObject
    {
        /// <summary>
        /// Created on the first GetInstance call and handed to every later caller.
        /// </summary>
        private static RVMainMenuViewModel menuBarViewModel;

        RVRegistrationServices registerationServices;

        private Boolean isDemoMode;
        private IRVSession session;

        public static RVMainMenuViewModel GetInstance()
        {
            if (menuBarViewModel == null)
            {
                menuBarViewModel = new RVMainMenuViewModel();
            }
            return menuBarViewModel;
        }

        /// <summary>
        /// Private, so instances come only from GetInstance. The demo flag is copied before the
        /// handlers are attached, so its first value comes from this read and later ones from
        /// DemoModeChanged.
        /// </summary>
        private RVMainMenuViewModel()
        {
            this.registerationServices = RVRegistrationServices.GetInstance();

            this.IsDemoMode = this.registerationServices.IsDemoMode;
            this.registerationServices.DemoModeChanged += this.RegistrationServices_DemoModeChanged;
            this.registerationServices.DemoModuleChanged += this.RegistrationServices_DemoModuleChanged;

            this.StageDisplayViewModel = Plugin.ViewModel.RVPro6StageDisplayViewModel.GetInstance();

            this.PreferencesMultiscreen = BO.Common.Preferences.RVPreferencesMultiScreen.GetInstance();
            this.PreferencesMultiscreen.PropertyChanged += this.PreferencesMultiscreen_PropertyChanged;

            // Captured once, from the principal of the thread that builds the instance. The as
            // cast leaves it null when that principal is not an IRVSession, and OpenWindows reads
            // through it.
            this.session = System.Threading.Thread.CurrentPrincipal as IRVSession;
        }

        public Boolean IsDemoMode
        {
            get
            {
                return this.isDemoMode;
            }

            // Also raises RegisteredState because that text is derived from this flag. It notifies
            // even when the value is unchanged.
            set
            {
                this.isDemoMode = value;
                RaisePropertyChanged("IsDemoMode");
                RaisePropertyChanged("RegisteredState");
            }
        }

        /// <summary>
        /// In demo mode returns the unregistered resource text. Otherwise it fills the
        /// registered-to format string with the username from the registration info.
        /// </summary>
        public String RegisteredState
        {
            get
            {
                if (IsDemoMode)
                {
                    return Resources.MenuResource.UNREGISTERED;
                }
                return String.Format(Resources.MenuResource.REGISTEREDTO, this.registerationServices.RegistrationInfo.Username);
            }
        }

        public Plugin.ViewModel.RVPro6StageDisplayViewModel StageDisplayViewModel { get; private set; }


        /////////// Stage Display Layout
        public RVObservableCollection<RVStageDisplaySettings> StageDisplayLayouts
        {
            get
            {
                return RVStageDisplayDocument.GetInstance().LayoutTemplates;
            }
        }


        /////////// Library Folder
        public RVObservableCollection<BO.Common.Preferences.RVLibraryFolder> LibraryFolders
        {
            get
            {
                return BO.Common.Preferences.RVPreferencesGeneral.GetInstance().LibraryFolders;
            }
        }

        public RVObservableCollection<ActiveWindows> OpenWindows
        {
            get
            {
                return this.session.OpenWindows;
            }
        }

        public BO.Common.Preferences.RVPreferencesMultiScreen PreferencesMultiscreen { get; private set; }

        /// <summary>
        /// True only when the multiscreen module is registered or in demo and multiscreen is also
        /// enabled in preferences; for example, registered but disabled gives false.
        /// DemoModuleChanged and an IsMultiScreenEnabled change are what re-raise it.
        /// </summary>
        public Boolean IsAdvanceModuleActive
        {
            get
            {
                return (this.registerationServices.IsModuleRegistered(RVProPresenterModuleType.MultiScreen) ||
                       this.registerationServices.IsModuleInDemoMode(RVProPresenterModuleType.MultiScreen)) && this.PreferencesMultiscreen.IsMultiScreenEnabled;
            }
        }

        /// <summary>
        /// Refresh main menu on event of Register key 
        /// </summary>
        private void RegistrationServices_DemoModeChanged(object sender, EventArgs e)
        {
            this.IsDemoMode = this.registerationServices.IsDemoMode;

        }

        private void RegistrationServices_DemoModuleChanged(object sender, EventArgs e)
        {
            this.RaisePropertyChanged("IsAdvanceModuleActive");
        }

        /// <summary>
        /// Property Changed event of Preferences Multiscreen
        /// </summary>
        private void PreferencesMultiscreen_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other preference changes are ignored because only this one feeds
            // IsAdvanceModuleActive.
            if (e.PropertyName == "IsMultiScreenEnabled")
            {
                this.RaisePropertyChanged("IsAdvanceModuleActive");
            }
        }
    }
}
