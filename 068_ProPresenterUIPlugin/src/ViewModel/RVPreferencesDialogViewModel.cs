/*
 * Backs the preferences dialog. On construction it reads each preference section from the session
 * on Thread.CurrentPrincipal, exposes the sections as properties for binding, and subscribes to
 * changes on the general, display and cloud-sync sections and to the sync app's acknowledgement.
 * Lazily created RelayCommands route clicks to private handlers. These edit the sections, open
 * file and folder pickers, start external processes, or flip the four step flags of a cloud setup
 * wizard held in RVPreferencesCloud. Cloud login resets playlist dates, links local library
 * folders to cloud libraries and starts the sync application, which is then sent requests through
 * CommunicationManager. Two static flags are shared by every instance: one latches automatic media
 * management so ManageMedia runs once per switch-on, and the other makes the next acknowledgement
 * from the sync app send a sync start.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.Session;
using ProPresenter.Common;
using ProPresenter.Common.WpfHelpers;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.Resources;
using ProPresenter.UI.Plugin.Sync_Cloud;
using ProPresenter.UI.Registration;
using ProPresenter.UI.Tools;
using Path = System.IO.Path;
using ProPresenter.ViewModel;
using ProPresenter.UI.Plugin.Communication;
using CommunicationService;
using RVPreferencesAdvanced = ProPresenter.BO.Common.Preferences.RVPreferencesAdvanced;


namespace ProPresenter.UI.Plugin.ViewModel
{
    /// <summary>
    /// Must be constructed on a thread whose current principal is an IRVSession, because Initialize
    /// reads every preference section from it.
    /// </summary>
    public class RVPreferencesDialogViewModel
    {
        /// <summary>
        /// Names of the three media repository subfolders.
        /// MediaRepositoryLocationChangeCommandExecuted creates them and
        /// GetFilesPathFromMelvoVioMediaFolder scans them, in the order video, images, audio.
        /// </summary>
        private const string VIDEO = "Video";
        private const string IMAGES = "Images";
        private const string AUDIO = "Audio";
        /// <summary>
        /// File pattern ResetPlaylistDatesForCloudSync uses to find playlist files directly under
        /// the playlist library path.
        /// </summary>
        private const string PLAYLIST_FILE_SEARCH_PATTERN = "*.pro6pl";
        /// <summary>
        /// Address that ManageCloudSyncAccountCommandExecuted hands to the system's default
        /// handler.
        /// </summary>
        private const string MANAGE_CLOUD_URL = "http://cloud.example/";
        /// <summary>
        /// Serves both as the executable's base name in the startup folder and as the process name
        /// that KillCloudApp and CloudSyncStartCommandExecuted search for, so the two uses must
        /// stay identical.
        /// </summary>
        private const string CLOUD_APP_NAME = "CloudSyncApp"; 
        /// <summary>
        /// Singleton from CloudSyncManager.GetInstance, assigned in Initialize. Login, logout and
        /// the logged-in account are all read through it.
        /// </summary>
        private CloudSyncManager _cloudSyncManager;
        /// <summary>
        /// Static one-shot flag. CloudSyncStartCommandExecuted sets it after starting the sync app,
        /// and the acknowledgement handler clears it and sends a start request, so one launch
        /// yields one extra request.
        /// </summary>
        private static bool _isSyncStartedByPro5;
        /// <summary>
        /// Static latch for automatic media management, marked volatile because it is read and
        /// written without a lock. Initialize seeds it and GeneralPreferences_PropertyChanged flips
        /// it.
        /// </summary>
        private static volatile bool _isMediaManaged;

        #region Commands

        /// <summary>
        /// Backing fields for the command properties below. Each is created on the first get, and
        /// that same RelayCommand is returned on every later get.
        /// </summary>
        private RelayCommand _SetGoToLogoCommand;
        private RelayCommand _createCloudLibraryCommand;
        private RelayCommand _SetDeleteLogoCommand;
        private RelayCommand _FindTargetCommand;
        private RelayCommand _EditSystemDisplaySettingsCommand;
        private RelayCommand _ToggleOutputCommand;
        private RelayCommand _SetDefaultsCommand;
        private RelayCommand _ScreenPositionCommand;
        private RelayCommand _EnableRALVAVIADisplayOnSlideCommand;
        private RelayCommand _SetScreenDimensionToFullCommand;
        private RelayCommand _LoadDefaultLibraryCategoriesCommand;
        private RelayCommand _loadDefaultGroupLabelsCommand;
        private RelayCommand _loadDefaultSlideLabelsCommand;
        private RelayCommand _RemoveLibraryCategoryCommand;
        private RelayCommand _removeGroupLabelCommand;
        private RelayCommand _AddNewLibraryCategoryCommand;
        private RelayCommand _addNewGroupLabelCommand;
        private RelayCommand _addNewSlideLabelCommand;
        private RelayCommand _selectColorCommand;
        private RelayCommand _AddLibraryFolderCommand;
        private RelayCommand _RemoveLibraryFolderCommand;
        private RelayCommand _CheckPlanUpdatesCommand;
        private RelayCommand _UploadDocumentsCommand;
        private RelayCommand _DownloadDocumentsCommand;
        private RelayCommand _AddMultiScreenConfigurationCommand;
        private RelayCommand _RemoveMultiScreenConfigurationCommand;
        private RelayCommand _mediaRepositoryTypeChangeCommand;
        private RelayCommand _appDataTypeChangeCommand;
        private RelayCommand _loginLogoutCloudSyncCommand;
        private RelayCommand _loginCloudSyncCommand;
        private RelayCommand _cancelCloudSyncProcess;
        private RelayCommand _goToNextLinkageViewCommand;
        private RelayCommand _returnToInitialSyncItemStep;
        private RelayCommand _goToNextCloudSyncOptionCommand;
        private RelayCommand _returnToInitialCloudLinkageStep;
        private RelayCommand _returnToPreviousStep;
        private RelayCommand _syncOptionViewer;
        private RelayCommand _cloudSyncNewAccountCommand;
        private RelayCommand _pro6CloudSyncNewAccountCommand;
        private RelayCommand _manageCloudSyncAccountCommand;
        private RelayCommand _syncLibraryCommand;
        private RelayCommand _linkCloudLibrariesCommand;
        private RelayCommand _cloudSyncStartCommand;


        #endregion

        #region Private Properties

        /// <summary>
        /// Root preferences object from the session. It serves LogoPath edits and the save, revert
        /// and defaults calls in SetDefaultsCommandExecuted.
        /// </summary>
        private RVPreferences Preferences { get; set; }

        #endregion

        #region Public Properties

        /// <summary>
        /// Each section is read from session.ProPreferences once in Initialize and never
        /// reassigned, so bindings stay on the same section objects for the view model's lifetime.
        /// </summary>
        public RVPreferencesGeneral GeneralPreferences { get; private set; }
        public RVPreferencesDisplay DisplayPreferences { get; private set; }
        public RVPreferencesLabels LabelsPreferences { get; private set; }
        public RVPreferencesDVD DVDPreferences { get; private set; }
        public RVPreferencesLiveVideo LiveVideoPreferences { get; private set; }
        public RVPreferencesMultiScreen MultiScreenPreferences { get; private set; }
        public RVPreferencesNetwork NetworkPreferences { get; private set; }
        public RVPreferencesSynchronization SyncPreferences { get; private set; }
        public RVPreferencesAdvanced AdvancedPreferences { get; private set; }
        public RVPreferencesCloud CloudSyncPreferences { get; private set; }
        public RVPreferencesSDI SDIPreferences { get; private set; }
        public RVPreferencesEdgeBlend EdgeBlendPreferences { get; private set; }
        #endregion

        #region Constructors

        /// <summary>
        /// All setup, including the event subscriptions, happens inside Initialize, so constructing
        /// an instance already hooks into the shared preference objects.
        /// </summary>
        public RVPreferencesDialogViewModel()
        {
            Initialize();
        }

        #endregion

        #region Private Methods

        private void Initialize()
        {
            // A principal that is not an IRVSession gives null here, and the next line then
            // throws.
            IRVSession session = Thread.CurrentPrincipal as IRVSession;

            Preferences = session.ProPreferences;
            GeneralPreferences = session.ProPreferences.General;
            DisplayPreferences = session.ProPreferences.Display;
            LabelsPreferences = session.ProPreferences.Labels;
            DVDPreferences = session.ProPreferences.DVD;
            LiveVideoPreferences = session.ProPreferences.LiveVideo;
            MultiScreenPreferences = session.ProPreferences.MultiScreen;
            NetworkPreferences = session.ProPreferences.Network;
            SyncPreferences = session.ProPreferences.Sync;
            AdvancedPreferences = session.ProPreferences.Advanced;
            CloudSyncPreferences = session.ProPreferences.CloudSync;
            SDIPreferences = session.ProPreferences.SDI;
            EdgeBlendPreferences = session.ProPreferences.EdgeBlend;
            _cloudSyncManager = CloudSyncManager.GetInstance();

            // Removing before adding prevents a double subscription only for the same delegate.
            // For the instance handlers here, that means only a subscription made earlier by this
            // same object, since instance delegates compare by target as well as method.
            CommunicationHelper.AcknowledgeFromSyncAppRecieved -= CommunicationHelper_AcknowledgeFromSyncAppRecieved;
            CommunicationHelper.AcknowledgeFromSyncAppRecieved += CommunicationHelper_AcknowledgeFromSyncAppRecieved;
            CloudSyncPreferences.PropertyChanged -= CloudSyncPreferences_PropertyChanged;
            CloudSyncPreferences.PropertyChanged += CloudSyncPreferences_PropertyChanged;

            // GeneralPreferences_PropertyChanged is static, so its delegate compares equal across
            // instances. This pair therefore leaves a single subscription on the section however
            // many view models are built.
            GeneralPreferences.PropertyChanged -= GeneralPreferences_PropertyChanged;
            GeneralPreferences.PropertyChanged += GeneralPreferences_PropertyChanged;

            DisplayPreferences.PropertyChanged += DisplayPreferences_PropertyChanged;

            // When logged out, the latch is reset from the current ManageMediaAutomatically value.
            // If the option is already on, the latch becomes true and ManageMedia runs only after
            // the option has been switched off and on again. When logged in, the latch keeps its
            // previous static value.
            if (!RVPreferencesCloud.GetInstance().IsLoggedIn)
            {
                _isMediaManaged = GeneralPreferences.ManageMediaAutomatically;
            }
        }

        /// <summary>
        /// Any width or height edit goes to UpdateScreenDimension with the values already stored.
        /// Old and new sizes therefore match there, and only the forced flag resets the corner
        /// pins.
        /// </summary>
        void DisplayPreferences_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case ("ScreenHeight"):
                case ("ScreenWidth"):
                    UpdateScreenDimension(true, DisplayPreferences.ScreenWidth, DisplayPreferences.ScreenHeight);
                    break;
            }
        }

        /// <summary>
        /// Static so every instance shares one latch. Only a ManageMediaAutomatically change that
        /// turns the option on while _isMediaManaged is false sets it to true and runs
        /// ManageMedia. Once latched, it clears again only
        /// when a later change finds automatic management switched off.
        /// </summary>
        private static void GeneralPreferences_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // With the latch open, only ManageMediaAutomatically matters, and media is managed
            // only if the change left the option on. Example: option off and latch false, the user
            // ticks it, the latch becomes true and ManageMedia runs. A second notification with
            // the option still on finds the latch set and does nothing.
            if (!_isMediaManaged)
            {
                switch (e.PropertyName)
                {
                    case "ManageMediaAutomatically":
                        if (RVPreferencesGeneral.GetInstance().ManageMediaAutomatically)
                        {
                            _isMediaManaged = true;
                            ManageMedia();
                        }

                        break;
                }
            }
            else
            {
                // With the latch set, any property change, not just ManageMediaAutomatically,
                // re-reads the option and reopens the latch once it is off.
                if (!RVPreferencesGeneral.GetInstance().ManageMediaAutomatically)
                {
                    _isMediaManaged = false;
                }
            }

            // Independent of the latch: every MediaRepositoryPath change runs ManageMedia again
            // while the option is on, so playlist media is processed against the new repository
            // path.
            switch (e.PropertyName)
            {
                case "MediaRepositoryPath":
                    if (RVPreferencesGeneral.GetInstance().ManageMediaAutomatically)
                        ManageMedia();
                    break;
            }
        }

        /// <summary>
        /// Each cloud-sync property change is handled in one of three ways: acted on specifically,
        /// saved and announced to the sync app, or ignored (the wizard-step flags). Announcements
        /// are sent only when CommunicationManager.IsServiceRunning.
        /// </summary>
        private void CloudSyncPreferences_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "IsSyncing":
                    // Presentations and library playlists are saved only on the change to syncing,
                    // not when syncing ends.
                    if (CloudSyncPreferences.IsSyncing)
                    {
                        SaveAllPresentationsBeforeSync();
                        SaveAllPlaylistsBeforeSync();
                    }
                    // Runs on both transitions: library watching is switched off while IsSyncing
                    // is true and back on when it turns false.
                    RVPresentationDocument.SwitchLibraryWatch(!CloudSyncPreferences.IsSyncing);
                    break;
                    
                case "CloudLibraryFolders":
                    // The general section is told its library collection changed before the cloud
                    // preferences are saved and an initial state sync is requested.
                    RVPreferencesGeneral.GetInstance().NotifyLibraryCollectionChanged();
                    
                    CloudSyncPreferences.Save();
                    // check needed since it can come from communication service (not connected) and trigger loop
                    if (CommunicationManager.IsServiceRunning)
                        CommunicationManager.Instance.NotifySyncApp(CommunicationService.Operation.RequestInitialStateSync);

                    break;

                case "FrequencyOptions":
                    // Frequency and interval changes are saved and sent only in AtInterval mode
                    // with the service running. In any other case, this handler neither saves nor
                    // notifies for them.
                    if (CommunicationManager.IsServiceRunning && CloudSyncPreferences.FrequencyOptions == RVFrequencyOptions.AtInterval)
                    {
                        CloudSyncPreferences.Save();
                        CommunicationManager.Instance.NotifySyncApp(CommunicationService.Operation.RequestSyncFrequencyUpdate);
                    }
                    break;

                case "IntervalValues":
                    if (CommunicationManager.IsServiceRunning && CloudSyncPreferences.FrequencyOptions == RVFrequencyOptions.AtInterval)
                    {
                        CloudSyncPreferences.Save();
                        CommunicationManager.Instance.NotifySyncApp(CommunicationService.Operation.RequestSyncIntervalTimeUpdate);
                    }
                    break;

                // The wizard-step flags are view state only: changing them neither saves the cloud
                // preferences nor messages the sync app. The step commands below can therefore
                // flip them without side effects.
                case "InitialSyncItemStep":
                case "InitialCloudLinkageStep":
                case "InitialCloudModeStep":
                case "InitialSyncOptionStep":
                case "IsSyncModeSelected":
                    break;

                // Every other property name saves the cloud preferences and requests an initial
                // state sync.
                default:
                    CloudSyncPreferences.Save();
                    // check needed since it can come from communication service (not connected) and trigger loop
                    if (CommunicationManager.IsServiceRunning)
                        CommunicationManager.Instance.NotifySyncApp(CommunicationService.Operation.RequestInitialStateSync);
                    break;
            }
        }

        /// <summary>
        /// Saves the library playlist document as a whole; it is called right after the
        /// presentations are saved.
        /// </summary>
        private static void SaveAllPlaylistsBeforeSync()
        {
            RVPlaylistDocument.Save(RVPlaylistDocumentType.Library);
        }

        /// <summary>
        /// Saves each presentation held by the library view model. ToList iterates a copy, so
        /// changes to the collection during the saves do not affect the loop.
        /// </summary>
        private static void SaveAllPresentationsBeforeSync()
        {
            RVObservableCollection<RVPresentationInfo> presentations = RVLayoutViewModel.GetLayoutViewModel().LibraryVM.Presentations;
            presentations.ToList().ForEach(presentation => presentation.Save());
        }

        /// <summary>
        /// Opens File Browser Dialog and returns the selected folder if user has selected one.
        /// </summary>
        /// <param name="defaultLocation">Default directory location</param>
        /// <returns></returns>
        private static string OpenFileBrowserDialog(string defaultLocation)
        {
            // New-folder creation is off and the dialog opens at defaultLocation. Any result other
            // than OK, including closing the dialog, yields an empty string, which callers treat
            // as no choice.
            var rvFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog
            {
                ShowNewFolderButton = false,
                SelectedPath = defaultLocation
            };

            if (rvFolderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                return rvFolderBrowserDialog.SelectedPath;
            }

            return string.Empty;
        }

        /// <summary>
        /// Get the user data path.
        /// </summary>
        /// <param name="userDataType">User data type</param>
        /// <param name="currentDirectoryLocation">Current directory location</param>
        /// <param name="directoryNameToCreate">Folder name to create</param>
        /// <returns></returns>
        private static string GetUserDataPath(RVUserDataOptions userDataType,string currentDirectoryLocation, string directoryNameToCreate)
        {
            // Stays empty for CustomPath when the user cancels and for any enum value not listed;
            // callers skip their work on an empty result.
            string path = string.Empty;
            string selectedFolderPath;

            switch (userDataType)
            {
                case RVUserDataOptions.ForAllUsers:
                    // Example: ForAllUsers with "MelvoVio Media" puts that name under the
                    // machine-wide application data folder. OnlyThisUser puts it under the current
                    // user's roaming application data folder.
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), directoryNameToCreate);
                    break;

                case RVUserDataOptions.OnlyThisUser:
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), directoryNameToCreate);
                    break;

                case RVUserDataOptions.CustomPath:
                    // The dialog starts at the current location, and the fixed directory name is
                    // appended to the chosen folder. Picking folder X yields X plus
                    // directoryNameToCreate, not X itself.
                    selectedFolderPath = OpenFileBrowserDialog(currentDirectoryLocation);
                    if (!string.IsNullOrEmpty(selectedFolderPath))
                    {
                        path = Path.Combine(selectedFolderPath, directoryNameToCreate);
                    }
                    break;          
            }

            return path;
        }

        private void CommunicationHelper_AcknowledgeFromSyncAppRecieved(object sender, EventArgs e)
        {
            // Clearing the flag before sending makes this fire once per launch. Acknowledgements
            // with no preceding launch from CloudSyncStartCommandExecuted do nothing.
            if (_isSyncStartedByPro5)
            {
                _isSyncStartedByPro5 = false;
                CommunicationManager.Instance.NotifySyncApp(CommunicationService.Operation.RequestSyncingStart);
            }
        }

        #endregion

        #region Command Properties

        /// <summary>
        /// The select logo Command.
        /// </summary>
        public RelayCommand SetGoToLogoCommand
        {
            get
            {
                return _SetGoToLogoCommand ?? (_SetGoToLogoCommand = new RelayCommand(p => SetGoToLogo()));
            }
        }

        private void SetGoToLogo()
        {
            // The picker is limited to images, and only an OK result writes LogoPath; cancelling
            // keeps the current logo.
            RVOpenFileDialog ofd = new RVOpenFileDialog();
            ofd.FilterType = RVFilterType.Images;

            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Preferences.General.LogoPath = ofd.FileName;
            }
        }

        /// <summary>
        /// The create Cloud Library Command.
        /// </summary>
        public RelayCommand CreateCloudLibraryCommand
        {
            get
            {
                // The command parameter must be the RVCloudLibraryFolder being linked; the cast
                // throws for any other non-null type.
                return _createCloudLibraryCommand ?? (_createCloudLibraryCommand = new RelayCommand(p => CreateCloudLibrary((RVCloudLibraryFolder)p)));
            }
        }

        private void CreateCloudLibrary(RVCloudLibraryFolder cloudLibraryFolder)
        {
            // SelectedPath is read after the dialog closes, whatever its result. An empty path
            // ends the method with no changes.
            RVFolderBrowserDialog rvFolderBrowserDialog = new RVFolderBrowserDialog();
            rvFolderBrowserDialog.ShowDialog();
            string path = rvFolderBrowserDialog.SelectedPath;
            if (!string.IsNullOrEmpty(path))
            {
                RVPreferencesGeneral generalPrefs = RVPreferencesGeneral.GetInstance();
                // The new local folder takes the cloud library's name and ID and is marked linked.
                // The cloud entry is also marked linked, and both happen before the duplicate
                // check.
                RVLibraryFolder libFolder = new RVLibraryFolder(cloudLibraryFolder.Name, path);
                libFolder.CloudID = cloudLibraryFolder.ID;
                libFolder.CloudLibraryName = cloudLibraryFolder.Name;
                libFolder.IsLinked = true;

                cloudLibraryFolder.IsLinked = true;

                // Existing locations have trailing backslashes trimmed and are compared to the
                // chosen path with ordinal, case-sensitive equality. Example: an existing C:\Lib\
                // matches a chosen C:\Lib, but c:\lib does not.
                var libFolders = generalPrefs.LibraryFolders.FirstOrDefault(folder => folder.Location.TrimEnd('\\').Equals(path));

                if (libFolders == null)
                {
                    generalPrefs.LibraryFolders.Add(libFolder);
                    generalPrefs.NotifyLibraryCollectionChanged();
                }
                else
                {
                    RVMessageBox.Show("The specified path already exists!", "ProPresenter");
                }

                // The save and the initial-state request happen whether or not the folder was
                // added.
                RVPreferences.GetInstance().Save();

                CommunicationManager.Instance.NotifySyncApp(CommunicationService.Operation.RequestInitialStateSync);
            }
        }


        /// <summary>
        /// The delete Logo Command
        /// </summary>
        public RelayCommand SetDeleteLogoCommand
        {
            get
            {
                return _SetDeleteLogoCommand ?? (_SetDeleteLogoCommand = new RelayCommand(p => DeleteLogo()));
            }
        }


        private void DeleteLogo()
        {
            // Clearing the path is the whole delete; no file is touched.
            Preferences.General.LogoPath = null;
        }


        /// <summary>
        /// Shows the logo file in Explorer.
        /// </summary>
        public RelayCommand FindTargetCommand
        {
            get
            {
                return _FindTargetCommand ?? (_FindTargetCommand = new RelayCommand(p => FindTaget()));
            }
        }

        private void FindTaget()
        {
            // Explorer gets "/select," followed by the logo path, so it opens the containing
            // folder with the file highlighted. Nothing starts when LogoPath is null.
            if (Preferences.General.LogoPath != null)
            {

                StringBuilder argument = new StringBuilder();
                argument.Append("/select,");
                argument.Append(Preferences.General.LogoPath);

                ProcessStartInfo startInfo = new ProcessStartInfo("explorer.exe", argument.ToString());
                startInfo.WindowStyle = ProcessWindowStyle.Normal;

                Process.Start(startInfo);

            }
        }


        /// <summary>
        /// Edits the system display settings.
        /// </summary>
        public RelayCommand EditSystemDisplaySettingsCommand
        {
            get
            {
                return _EditSystemDisplaySettingsCommand ?? (_EditSystemDisplaySettingsCommand = new RelayCommand(p => EditSystemDisplaySettings()));
            }
        }

        /// <summary>
        /// Opens the Display Control Panel for setting display options.
        /// </summary>
        private void EditSystemDisplaySettings()
        {
            // To change display properties, display Control Panel
            Process.Start("desk.cpl", ",3");
        }


        /// <summary>
        /// Toggles the output of the current video as displayed in the Output window.
        /// </summary>
        public RelayCommand ToggleOutputCommand
        {
            get
            {
                return _ToggleOutputCommand ?? (_ToggleOutputCommand = new RelayCommand(p => ToggleOutput()));
            }
        }

        /// <summary>
        /// Switches the output on or off.
        /// </summary>
        private void ToggleOutput()
        {
            RVLayoutViewModel layoutViewModel = RVLayoutViewModel.GetLayoutViewModel();
            layoutViewModel.SwitchOutput();
        }


        /// <summary>
        /// The general command to be used by the reset button.  This reverts all
        /// options to their default specification.
        /// </summary>
        public ICommand SetDefaultsCommand
        {
            get
            {
                return _SetDefaultsCommand ?? (_SetDefaultsCommand = new RelayCommand(p => SetDefaultsCommandExecuted()));
            }
        }

        /// <summary>
        /// Restores the preferences to defaults.  This also prevents the reset
        /// button from reverting any unintentional changes.
        /// </summary>
        private void SetDefaultsCommandExecuted()
        {
            // SavePreviousPreferences runs before SetDefaults, so it captures the values active
            // before the reset; RevealRevertButton runs between the two.
            Preferences.SavePreviousPreferences();
            Preferences.RevealRevertButton();
            Preferences.SetDefaults();

            // These visual settings are reset by hand here: search matches titles but not
            // contents, and ResetImportDialogesUISettings restores the import options.
            RVProPresenterVisualSettings.GetInstance().SearchInContents = false;
            RVProPresenterVisualSettings.GetInstance().SearchInTitle = true;

            this.ResetImportDialogesUISettings();

            //Bring Focus back to ProPresenter6 application
            IRVSession session = Thread.CurrentPrincipal as IRVSession;
            // Focus returns to the main window only when both the session and its window exist.
            if (session != null && session.MainWindow != null)
            {
                session.MainWindow.Focus();
            }

            // The template reset follows the focus change. IsPreferencesReset is set last, after
            // every other default has been applied.
            RVPreferencesDialogViewModel.ResetRALVAVIATemplate();

            //Reset all preferences.
            RVPreferences.GetInstance().IsPreferencesReset = true;
        }

        /// <summary>
        /// Resets RALVAVIA Tempalte
        /// </summary>
        private static void ResetRALVAVIATemplate()
        {
            // A new template view model is reset, then the popup is closed and the template saved,
            // in that order.
            var rVCCLITemplateViewModel = new RVCCLITemplateViewModel();
            rVCCLITemplateViewModel.Reset();

            RVCCLITemplatePopUp.GetInstance().IsOpen = false;
            RVCCLITemplatePopUp.SaveRALVAVIATemplate();
        }

        /// <summary>
        /// Resets all the Import Dialogs UI Settings
        /// </summary>
        private void ResetImportDialogesUISettings()
        {
            RVProPresenterVisualSettings proPresentersVisualSettings = RVProPresenterVisualSettings.GetInstance();
            // The three ImportTo flags, the three delimiter flags and the four ImportAs flags each
            // end with exactly one set to true, and the custom delimiter text is cleared.
            proPresentersVisualSettings.ImportToLibraryOnly = true;
            proPresentersVisualSettings.ImportToSelectedPlaylist = false;
            proPresentersVisualSettings.ImportToNewPlaylist = false;
            proPresentersVisualSettings.DelimiterSingleLine = true;
            proPresentersVisualSettings.DelimiterParagraphBreak = false;
            proPresentersVisualSettings.DelimiterOther = false;
            proPresentersVisualSettings.DelimiterOtherTextBox = string.Empty;
            proPresentersVisualSettings.InsertBlankSlide = false;
            proPresentersVisualSettings.ImportAsPowerPoint = true;
            proPresentersVisualSettings.ImportAsPro = false;
            proPresentersVisualSettings.ImportAsImagesAndText = false;
            proPresentersVisualSettings.ImportAsText = false;
        }


        /// <summary>
        /// Valids values for ScreenPosition: TOPLEFT, TOPRIGHT, BOTTOMLEFT, BOTTOMRIGHT, CENTER.
        /// </summary>
        public ICommand ScreenPositionCommand
        {
            get
            {
                return _ScreenPositionCommand ?? (_ScreenPositionCommand = new RelayCommand(p => ScreenPositionCommandExecuted((String)p)));
            }
        }

        private void ScreenPositionCommandExecuted(String screenPosition)
        {
            // The parameter must exactly name a VallaVelPosition constant, because both calls
            // match names case-sensitively. Numeric strings and unknown names are ignored, and a
            // null parameter makes Enum.IsDefined throw. Example: "TOPLEFT" sets the position,
            // while "topleft" or "0" leaves it unchanged.
            if (Enum.IsDefined(typeof(VallaVelPosition), screenPosition))
            {
                DisplayPreferences.ScreenPosition = (VallaVelPosition)Enum.Parse(typeof(VallaVelPosition), screenPosition);
            }
        }


        /// <summary>
        /// Needs to take the argument of string referring where to display on the slide(top or bottom).
        /// Valid values for DisplayOnSlideCommand: TOP,BOTTOM.
        /// </summary>
        public ICommand EnableRALVAVIADisplayOnSlideCommand
        {
            get
            {
                return _EnableRALVAVIADisplayOnSlideCommand ?? (_EnableRALVAVIADisplayOnSlideCommand = new RelayCommand(p => EnableRALVAVIADisplayOnSlideCommandExecuted((String)p)));
            }
        }

        private void EnableRALVAVIADisplayOnSlideCommandExecuted(String displayOnSlide)
        {
            // Same exact-name check as ScreenPositionCommandExecuted, applied to
            // RVCCLIDisplayPosition.
            if (Enum.IsDefined(typeof(RVCCLIDisplayPosition), displayOnSlide))
            {
                GeneralPreferences.RALVAVIADisplayPosition =
                    (RVCCLIDisplayPosition)Enum.Parse(typeof(RVCCLIDisplayPosition), displayOnSlide);
            }
        }


        /// <summary>
        /// Set screen dimensions to full screen and resets the screen corner pins.
        /// </summary>
        public ICommand SetScreenDimensionToFullCommand
        {
            get
            {
                return _SetScreenDimensionToFullCommand ?? (_SetScreenDimensionToFullCommand = new RelayCommand(p => SetScreenDimensionToFullCommandExecuted()));
            }
        }

        private void SetScreenDimensionToFullCommandExecuted()
        {
            // Uses the bounds of the selected screen and passes true, so the corner pins reset
            // even when the size does not change.
            UpdateScreenDimension(true, DisplayPreferences.SelectedScreen.Bounds.Width, DisplayPreferences.SelectedScreen.Bounds.Height);
        }

        /// <summary>
        /// Updates the size of the screen in the app and in the UI.
        /// </summary>
        /// <param name="forceResetCornerPins">A parameter indicating whether the corner pins should be reset irregardeless if the dimension has changed or not.</param>
        /// <param name="width">Width value in pixels</param>
        /// <param name="height">Height value in pixels</param>
        public void UpdateScreenDimension(bool forceResetCornerPins, int width, int height)
        {
            // The old values are captured before assignment so a change can be detected
            // afterwards.
            int oldHeight = DisplayPreferences.ScreenHeight;
            int oldWidth = DisplayPreferences.ScreenWidth;

            DisplayPreferences.ScreenHeight = height;
            DisplayPreferences.ScreenWidth = width;

            // Example: with 1920x1080 stored, a call with false and 1280x720 finds the sizes
            // differ and resets the pins. A call with false and 1920x1080 resets nothing. A true
            // flag always resets.
            if (forceResetCornerPins || oldHeight != DisplayPreferences.ScreenHeight || oldWidth != DisplayPreferences.ScreenWidth)
            {
                DisplayPreferences.ResetCornerPins();
            }
        }


        /// <summary>
        /// The load default Library Category command
        /// </summary>
        public ICommand LoadDefaultLibraryCategoriesCommand
        {
            get
            {
                return _LoadDefaultLibraryCategoriesCommand ?? (_LoadDefaultLibraryCategoriesCommand = new RelayCommand(p => LoadDefaultLibraryCategoriesCommandExecuted()));
            }
        }

        /// <summary>
        /// The Default Library Category command execute method
        /// </summary>
        private void LoadDefaultLibraryCategoriesCommandExecuted()
        {
            LabelsPreferences.SetDefaultLibraryCategories();
        }


        /// <summary>
        /// The load default Group Label command
        /// </summary>
        public ICommand LoadDefaultGroupLabelsCommand
        {
            get
            {
                return _loadDefaultGroupLabelsCommand ?? (_loadDefaultGroupLabelsCommand = new RelayCommand(p => LoadDefaultGroupLabelsCommandExecuted()));
            }
        }

        /// <summary>
        /// The Default Group Label command execute method
        /// </summary>
        private void LoadDefaultGroupLabelsCommandExecuted()
        {
            LabelsPreferences.SetDefaultGroupLabels();
        }


        /// <summary>
        /// The load default Slide Label command
        /// </summary>
        public ICommand LoadDefaultSlideLabelsCommand
        {
            get
            {
                return _loadDefaultSlideLabelsCommand ?? (_loadDefaultSlideLabelsCommand = new RelayCommand(p => LoadDefaultSlideLabelsCommandExecuted()));
            }
        }

        /// <summary>
        /// The Default Slide Label command execute method
        /// </summary>
        private void LoadDefaultSlideLabelsCommandExecuted()
        {
            LabelsPreferences.SetDefaultSlideLabels();
        }


        /// <summary>
        /// The remove Library Category command
        /// </summary>
        public ICommand RemoveLibraryCategoryCommand
        {
            get
            {
                // CanExecute repeats the execute guard, so the remove action is enabled only when
                // the parameter is an RVLibraryCategory already in the list.
                return _RemoveLibraryCategoryCommand ?? (_RemoveLibraryCategoryCommand = new RelayCommand(p => RemoveLibraryCategoryCommandExecuted(p), p => CanExecutedRemoveLibraryCategoryCommand(p)));
            }
        }

        /// <summary>
        /// The remove Library Category command execute method
        /// </summary>
        private void RemoveLibraryCategoryCommandExecuted(Object removeLibraryCategory)
        {
            RVLibraryCategory libraryCategory = removeLibraryCategory as RVLibraryCategory;
            if (libraryCategory != null && LabelsPreferences.LibraryCategories.Contains(libraryCategory))
            {
                LabelsPreferences.LibraryCategories.Remove(libraryCategory);
            }
        }

        /// <summary>
        /// The remove Library Category command can be executed or not
        /// </summary>
        private Boolean CanExecutedRemoveLibraryCategoryCommand(Object removeLibraryCategory)
        {
            RVLibraryCategory libraryCategory = removeLibraryCategory as RVLibraryCategory;
            Boolean returnValue = false;
            if (libraryCategory != null && LabelsPreferences.LibraryCategories.Contains(libraryCategory))
            {
                returnValue = true;
            }
            else
            {
                returnValue = false;
            }
            return returnValue;
        }


        /// <summary>
        /// The Remove Group Label command
        /// </summary>
        public ICommand RemoveGroupLabelCommand
        {
            get
            {
                return _removeGroupLabelCommand ?? (_removeGroupLabelCommand = new RelayCommand(p => RemoveGroupLabelCommandExecuted(p), p => CanExecutedRemoveGroupLabelCommand(p)));
            }
        }

        /// <summary>
        /// The Remove Group Label command Method
        /// </summary>
        private void RemoveGroupLabelCommandExecuted(Object removeGroupLabel)
        {
            RVColoredLabel groupLabel = removeGroupLabel as RVColoredLabel;
            if (groupLabel != null && LabelsPreferences.GroupLabels.Contains(groupLabel))
            {
                LabelsPreferences.GroupLabels.Remove(groupLabel);
            }
        }

        /// <summary>
        /// The Remove Group Label command can be executed or not Method
        /// </summary>
        private Boolean CanExecutedRemoveGroupLabelCommand(Object removeGroupLabel)
        {
            RVColoredLabel groupLabel = removeGroupLabel as RVColoredLabel;
            Boolean returnValue = false;
            if (groupLabel != null && LabelsPreferences.GroupLabels.Contains(groupLabel))
            {
                returnValue = true;
            }
            else
            {
                returnValue = false;
            }
            return returnValue;
        }


        /// <summary>
        /// The Add New Library Category command
        /// </summary>
        public ICommand AddNewLibraryCategoryCommand
        {
            get
            {
                return _AddNewLibraryCategoryCommand ?? (_AddNewLibraryCategoryCommand = new RelayCommand(p => AddNewLibraryCategoryCommandExecuted(p), p => CanExecutedAddNewLibraryCategoryCommand(p)));
            }
        }

        /// <summary>
        /// The Add New Library Category command execute method
        /// </summary>
        private void AddNewLibraryCategoryCommandExecuted(Object addLibraryCategory)
        {
            // The passed object itself is renamed and added. Each retry builds the name from the
            // original text plus a counter: "Songs" becomes "Songs 1", then "Songs 2" if that is
            // also found, never "Songs 1 2". The loop ends only when Contains stops finding the
            // object, which depends on how RVLibraryCategory compares for equality.
            RVLibraryCategory libraryCategory = addLibraryCategory as RVLibraryCategory;
            if (libraryCategory != null)
            {
                String baseLibraryCategory = libraryCategory.Category;
                Int32 i = 0;
                while (LabelsPreferences.LibraryCategories.Contains(libraryCategory))
                {
                    i++;
                    String newCategory = String.Format("{0} {1}", baseLibraryCategory, i);
                    libraryCategory.Category = newCategory;
                }
                LabelsPreferences.LibraryCategories.Add(libraryCategory);
            }
        }

        /// <summary>
        /// The Add New Library Category command can be executed or not
        /// </summary>
        private Boolean CanExecutedAddNewLibraryCategoryCommand(Object addLibraryCategory)
        {
            // Always true, so the add action is never disabled; the execute method ignores a
            // parameter that is not an RVLibraryCategory.
            Boolean returnValue = true;
            return returnValue;
        }


        /// <summary>
        /// The Add New Group Label command
        /// </summary>
        public ICommand AddNewGroupLabelCommand
        {
            get
            {
                return _addNewGroupLabelCommand ?? (_addNewGroupLabelCommand = new RelayCommand(p => AddNewGroupLabelCommandExecuted(p)));
            }
        }

        /// <summary>
        /// The Add New Group Label command execute method
        /// </summary>
        private void AddNewGroupLabelCommandExecuted(Object addGroupLabel)
        {
            // Same counter-based renaming as library categories, applied to the Label text of
            // group labels. No CanExecute is supplied, so the command is always enabled.
            RVColoredLabel groupLabel = addGroupLabel as RVColoredLabel;
            if (groupLabel != null)
            {
                String baseGroupLabel = groupLabel.Label;
                Int32 i = 0;
                while (LabelsPreferences.GroupLabels.Contains(groupLabel))
                {
                    i++;
                    String newLabel = String.Format("{0} {1}", baseGroupLabel, i);
                    groupLabel.Label = newLabel;
                }
                LabelsPreferences.GroupLabels.Add(groupLabel);
            }
        }

        /// <summary>
        /// The Add New Slide Label command
        /// </summary>
        public ICommand AddNewSlideLabelCommand
        {
            get
            {
                return _addNewSlideLabelCommand ?? (_addNewSlideLabelCommand = new RelayCommand(p => AddNewSlideLabelCommandExecuted(p)));
            }
        }

        /// <summary>
        /// The Add New Slide Label command execute method
        /// </summary>
        private void AddNewSlideLabelCommandExecuted(Object addSlideLabel)
        {
            // Same renaming and add as the group label command, applied to SlideLabels.
            RVColoredLabel slideLabel = addSlideLabel as RVColoredLabel;
            if (slideLabel != null)
            {
                String baseSlideLabel = slideLabel.Label;
                Int32 i = 0;
                while (LabelsPreferences.SlideLabels.Contains(slideLabel))
                {
                    i++;
                    String newLabel = String.Format("{0} {1}", baseSlideLabel, i);
                    slideLabel.Label = newLabel;
                }
                LabelsPreferences.SlideLabels.Add(slideLabel);
            }
        }


        /// <summary>
        /// The Select Color command
        /// </summary>
        public ICommand SelectColorCommand
        {
            get
            {
                return _selectColorCommand ?? (_selectColorCommand = new RelayCommand(p => SelectColorCommandExecuted(p)));
            }
        }

        /// <summary>
        /// The Select Color Command execute method
        /// </summary>
        private void SelectColorCommandExecuted(Object selectedColor)
        {
        }


        /// <summary>
        /// The Add Library Folder command
        /// </summary>
        public ICommand AddLibraryFolderCommand
        {
            get
            {
                return _AddLibraryFolderCommand ?? (_AddLibraryFolderCommand = new RelayCommand(p => AddLibraryFolderCommandExecuted(p), p => CanExecutedAddLibraryFolderCommand(p)));
            }
        }

        /// <summary>
        /// The Add Library Folder command execute method
        /// </summary>
        private void AddLibraryFolderCommandExecuted(Object addLibraryFolder)
        {
            // Folders are added exactly as given, with no renaming step.
            RVLibraryFolder libraryFolder = addLibraryFolder as RVLibraryFolder;
            if (libraryFolder != null)
            {
                GeneralPreferences.LibraryFolders.Add(libraryFolder);
            }
        }

        /// <summary>
        /// The Add Library Folder command can be executed or not
        /// </summary>
        private Boolean CanExecutedAddLibraryFolderCommand(Object addLibraryFolder)
        {
            Boolean returnValue = true;
            return returnValue;
        }


        /// <summary>
        /// The Remove Library Folder command
        /// </summary>
        public ICommand RemoveLibraryFolderCommand
        {
            get
            {
                return _RemoveLibraryFolderCommand ?? (_RemoveLibraryFolderCommand = new RelayCommand(p => RemoveLibraryFolderCommandExecuted(p), p => CanExecuteRemoveLibraryFolderCommand(p)));
            }
        }

        /// <summary>
        /// The Remove Library Folder command execute method
        /// </summary>
        private void RemoveLibraryFolderCommandExecuted(Object removeLibraryFolder)
        {
            RVLibraryFolder libraryFolder = removeLibraryFolder as RVLibraryFolder;
            // Membership is checked both in CanExecuteRemoveLibraryFolderCommand and again here
            // before the removal.
            if (libraryFolder != null && GeneralPreferences.LibraryFolders.Contains(libraryFolder))
            {
                GeneralPreferences.LibraryFolders.Remove(libraryFolder);
            }
        }

        /// <summary>
        /// The Remove Library Folder command can be executed or not
        /// </summary>
        private Boolean CanExecuteRemoveLibraryFolderCommand(Object removeLibraryFolder)
        {
            RVLibraryFolder libraryFolder = removeLibraryFolder as RVLibraryFolder;
            Boolean returnValue = false;
            if (libraryFolder != null && GeneralPreferences.LibraryFolders.Contains(libraryFolder))
            {
                returnValue = true;
            }
            else
            {
                returnValue = false;
            }
            return returnValue;
        }


        /// <summary>
        /// Sets the mode for checking plan updates.
        /// </summary>
        public ICommand CheckPlanUpdatesCommand
        {
            get
            {
                return _CheckPlanUpdatesCommand ?? (_CheckPlanUpdatesCommand = new RelayCommand(p => CheckPlanUpdatesCommandExecuted((String)p)));
            }
        }

        private void CheckPlanUpdatesCommandExecuted(String checkPlanUpdates)
        {
            // The three network-mode commands share this pattern: an exact, case-sensitive
            // RVUpdateMode name sets the mode, and any other string leaves it unchanged.
            if (Enum.IsDefined(typeof(RVUpdateMode), checkPlanUpdates))
            {
                NetworkPreferences.CheckPlanUpdatesMode = (RVUpdateMode)Enum.Parse(typeof(RVUpdateMode), checkPlanUpdates);
            }
        }


        /// <summary>
        /// Sets the mode for uploading documents.
        /// </summary>
        public ICommand UploadDocumentCommand
        {
            get
            {
                return _UploadDocumentsCommand ?? (_UploadDocumentsCommand = new RelayCommand(p => UploadDocumentCommandExecuted((String)p)));
            }
        }
        private void UploadDocumentCommandExecuted(String uploadDocument)
        {
            if (Enum.IsDefined(typeof(RVUpdateMode), uploadDocument))
            {
                NetworkPreferences.UploadDocumentsMode = (RVUpdateMode)Enum.Parse(typeof(RVUpdateMode), uploadDocument);
            }
        }


        /// <summary>
        /// Sets the mode for downloading documents.
        /// </summary>
        public ICommand DownloadDocumentCommand
        {
            get
            {
                return _DownloadDocumentsCommand ?? (_DownloadDocumentsCommand = new RelayCommand(p => DownloadDocumentCommandExecuted((String)p)));
            }
        }
        private void DownloadDocumentCommandExecuted(String downloadDocument)
        {
            if (Enum.IsDefined(typeof(RVUpdateMode), downloadDocument))
            {
                NetworkPreferences.DownloadDocumentsMode = (RVUpdateMode)Enum.Parse(typeof(RVUpdateMode), downloadDocument);
            }
        }


        public ICommand AddMultiScreenConfigurationCommand
        {
            get
            {
                return _AddMultiScreenConfigurationCommand ?? (_AddMultiScreenConfigurationCommand = new RelayCommand(p => AddMultiScreenConfigurationCommandExecuted(p)));
            }
        }
        private void AddMultiScreenConfigurationCommandExecuted(object param)
        {
            // Each new configuration gets a fresh Guid as its ID and becomes the selection
            // immediately; the parameter is unused.
            RVMultiScreenConfiguration newConfig = new RVMultiScreenConfiguration();
            newConfig.ID = Guid.NewGuid();
            MultiScreenPreferences.Configurations.Add(newConfig);
            MultiScreenPreferences.SelectedConfiguration = newConfig;
        }

        public ICommand RemoveMultiScreenConfigurationCommand
        {
            get
            {
                return _RemoveMultiScreenConfigurationCommand ?? (_RemoveMultiScreenConfigurationCommand = new RelayCommand(p => RemoveMultiScreenConfigurationCommandExecuted(p)));
            }
        }
        private void RemoveMultiScreenConfigurationCommandExecuted(object param)
        {
            // Example: with 4 configurations and index 2 selected, item 2 is removed, 3 remain and
            // the selection moves to index 1. With index 0 of 3, the selection stays at 0, now the
            // next item. Removing the only item empties the list and sets the index to -1. An
            // index outside the list does nothing.
            Int32 selectedConfigIndex = MultiScreenPreferences.SelectedConfigurationIndex;

            if (selectedConfigIndex >= 0 && selectedConfigIndex < MultiScreenPreferences.Configurations.Count)
            {
                MultiScreenPreferences.Configurations.RemoveAt(selectedConfigIndex);

                if (selectedConfigIndex > 0 || MultiScreenPreferences.Configurations.Count == 0) selectedConfigIndex--;

                MultiScreenPreferences.SelectedConfigurationIndex = selectedConfigIndex;
            }
        }


        public ICommand MediaRepositoryTypeChangeCommand
        {
            get
            {
                return _mediaRepositoryTypeChangeCommand ?? (_mediaRepositoryTypeChangeCommand = new RelayCommand(p => MediaRepositoryLocationChangeCommandExecuted((String)p)));
            }
        }

        private void MediaRepositoryLocationChangeCommandExecuted(String mediaRepositoryType)
        {
            // The repository type is stored before the folder is resolved. Choosing CustomPath and
            // cancelling the folder dialog therefore changes the type but keeps the old
            // MediaRepositoryPath.
            if (Enum.IsDefined(typeof(RVUserDataOptions), mediaRepositoryType))
            {
                GeneralPreferences.MediaRepositoryType = (RVUserDataOptions)Enum.Parse(typeof(RVUserDataOptions), mediaRepositoryType);
                
                //Get the Media Repository path from the folder browser dialog
                string path = String.Empty;
                path = GetUserDataPath(GeneralPreferences.MediaRepositoryType, GeneralPreferences.MediaRepositoryPath, "MelvoVio Media");
                if (!string.IsNullOrEmpty(path))
                {
                    // The Images, Video and Audio subfolders are created only together with a new
                    // top folder. If the top folder already exists, nothing is created inside it.
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                        Directory.CreateDirectory(Path.Combine(path, IMAGES));
                        Directory.CreateDirectory(Path.Combine(path, VIDEO));
                        Directory.CreateDirectory(Path.Combine(path, AUDIO));
                    }

                    // Assigning the path is a MediaRepositoryPath change, which
                    // GeneralPreferences_PropertyChanged answers with ManageMedia when automatic
                    // management is on and the section raises the notification.
                    GeneralPreferences.MediaRepositoryPath = path;
                }
            }
        }


        public ICommand AppDataTypeChangeCommand
        {
            get
            {
                return _appDataTypeChangeCommand ?? (_appDataTypeChangeCommand = new RelayCommand(p => AppDataTypeChangeCommandExecuted((String)p)));
            }
        }

        private void AppDataTypeChangeCommandExecuted(String mediaRepositoryType)
        {
            if (Enum.IsDefined(typeof(RVUserDataOptions), mediaRepositoryType))
            {
                // oldType is kept for two uses: it is written through GarroNexDataFolders before a
                // relaunch, and it is put back into the setting afterwards.
                RVUserDataOptions oldType = GeneralPreferences.AppDataType;
                RVUserDataOptions newType = (RVUserDataOptions)Enum.Parse(typeof(RVUserDataOptions), mediaRepositoryType);

                GeneralPreferences.AppDataType = newType;

                //Get the application data path from the folder browser dialog
                string path = String.Empty;
                // The resolved path has the fixed subpath appended to the chosen or special
                // folder. An empty result from a cancelled custom dialog skips everything below
                // and leaves AppDataType at the new value.
                path = GetUserDataPath(newType, GeneralPreferences.AppDataPath, @"MelvoVio\ProPresenter6\");

                if (!String.IsNullOrEmpty(path))
                {

                    string message = RVPreferencesResources.MESSAGE_PRO_RESTART;
                    string title = RVPreferencesResources.MESSAGE_CHANGE_DATA_LOCATION;
          
                    // Only Yes leads to the quit prompt; No falls through to restoring the old
                    // type.
                    if (RVMessageBox.Show(message, title, RVMessageButtons.YesNo) == RVDialogResults.Yes)
                    {
                        //confirm if we can quit right now
                        //move data folder to new location
                        //open pro6 app again
                        //close process

                        bool res = RVUIServices.PromptToQuit(true);

                        // The relaunch runs only when PromptToQuit returns false. The current
                        // AppDataPath and the old type name are stored first, the executable is
                        // restarted with the arguments below, and Environment.Exit ends this
                        // process right away.
                        if (!res)
                        {
                            GarroNexDataFolders.StorePathInRegistry(GeneralPreferences.AppDataPath);

                            GarroNexDataFolders.StoreAppDataTypeInRegistry(oldType.ToString());

                            System.Diagnostics.Process p = System.Diagnostics.Process.GetCurrentProcess();
                            String fileName = System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName;

                            // Arguments are the current process id, "relocateappdata", the new
                            // type name and the quoted path. For example: 4120 relocateappdata
                            // CUSTOMLOCATION "D:\Data\MelvoVio\ProPresenter6\
                            Process.Start(fileName, (String.Format("{0} {1} {2} \"{3}", p.Id, "relocateappdata", newType.ToString(), path)));

                            Environment.Exit(0);
                        }
                    }

                    // Reached whenever the process did not exit, so the stored AppDataType returns
                    // to its old value. The new type and path are passed only on the relaunched
                    // process's command line.
                    GeneralPreferences.AppDataType = oldType;
                }
            }
        }


        public ICommand LoginLogoutCloudSyncCommand
        {
            get
            {
                return _loginLogoutCloudSyncCommand ?? (_loginLogoutCloudSyncCommand = new RelayCommand(p => LoginLogoutCommandExecuted(p)));
            }
        }

        private void LoginLogoutCommandExecuted(object obj)
        {
            // Toggles on the manager's login state. Logout also kills the sync process and
            // refreshes the tray and notification areas, while login first runs the full
            // LogInToCloud sequence.
            if (_cloudSyncManager.IsLoggedIn)
            {
                _cloudSyncManager.LogOutCloudSync();
                KillCloudApp();
                TaskBarUtility.RefreshTrayArea();
                TaskBarUtility.RefreshTaskbarNotificationArea();
            }
            else
            {
                LogInToCloud(obj);

                //Check if Hot Folder exists, if yes convert the Hot Folder Playlists to Normal Playlists (as Hot Folder is not supported by Cloud yet)
                if (RVPreferencesCloud.GetInstance().IsLoggedIn && CheckIfAnyHotFolderExists())
                {
                    // Reached after a successful login when hot folder playlists exist: the user
                    // must accept the conversion to stay logged in, and declining or closing the
                    // dialog logs out again.
                    HotFolderConversionForCloudDialog dialog = new HotFolderConversionForCloudDialog();

                    // The parameter is expected to be the preferences dialog and becomes the
                    // owner. A null parameter leaves the dialog unowned, and a parameter of
                    // another type makes the cast throw.
                    RVPreferencesDialog preferences = (RVPreferencesDialog)obj;
                    if (preferences != null)
                    {
                        dialog.Owner = preferences;
                    }

                    dialog.ShowDialog();
                    bool? result = dialog.DialogResult;
                    // GetValueOrDefault is false for both null and false, so only an explicit true
                    // converts.
                    if (result.GetValueOrDefault() && result.HasValue)
                    {
                        ConvertHotFolderPlaylistToRegularPlaylist();
                    }
                    else
                    {
                        //log out now because the user did not want to convert hot folders
                        _cloudSyncManager.LogOutCloudSync();
                    }
                    dialog.Close();
                }
            }
        }


        public ICommand LoginCloudSyncCommand
        {
            get
            {
                return _loginCloudSyncCommand ?? (_loginCloudSyncCommand = new RelayCommand(p => LoginCommandExecuted(p)));
            }
        }

        private void LoginCommandExecuted(object obj)
        {
            // Same hot folder step as LoginLogoutCommandExecuted, but after LogInToPro6Cloud,
            // which opens the step wizard instead of showing the mode and link dialogs.
            LogInToPro6Cloud(obj);
            //Check if Hot Folder exists, if yes convert the Hot Folder Playlists to Normal Playlists (as Hot Folder is not supported by Cloud yet)
            if (RVPreferencesCloud.GetInstance().IsLoggedIn && CheckIfAnyHotFolderExists())
            {
                HotFolderConversionForCloudDialog dialog = new HotFolderConversionForCloudDialog();

                RVPreferencesDialog preferences = (RVPreferencesDialog)obj;
                if (preferences != null)
                {
                    dialog.Owner = preferences;
                }
                    
                dialog.ShowDialog();
                bool? result = dialog.DialogResult;
                if (result.GetValueOrDefault() && result.HasValue)
                {
                    ConvertHotFolderPlaylistToRegularPlaylist();
                }
                else
                {
                    //log out now because the user did not want to convert hot folders
                    _cloudSyncManager.LogOutCloudSync();
                }
                dialog.Close();
            }
        }


        /// <summary>
        /// The cancel Cloud Sync setup Command.
        /// </summary>
        public ICommand CancelCloudSyncProcess
        {
            get
            {
                return _cancelCloudSyncProcess ?? (_cancelCloudSyncProcess = new RelayCommand(p => ResetAllCloudSyncSteps()));
            }
        }

        /// <summary>
        /// Reset all the variable and logout the user if currently login.
        /// </summary>
        private void ResetAllCloudSyncSteps()
        {
            // All four wizard flags are cleared first. Then, if logged in, the same logout,
            // process kill and tray refresh run as in the logout branch of
            // LoginLogoutCommandExecuted.
            RVPreferencesCloud preferences = RVPreferencesCloud.GetInstance();
            preferences.InitialSyncItemStep = false;
            preferences.InitialCloudLinkageStep = false;
            preferences.InitialCloudModeStep = false;
            preferences.InitialSyncOptionStep = false;

            if (_cloudSyncManager.IsLoggedIn)
            {
                _cloudSyncManager.LogOutCloudSync();
                KillCloudApp();
                TaskBarUtility.RefreshTrayArea();
                TaskBarUtility.RefreshTaskbarNotificationArea();
            }
        }


        /// <summary>
        /// The go to next Cloud Server Linkage View Command.
        /// </summary>
        public ICommand GoToNextLinkageViewCommand
        {
            get
            {
                return _goToNextLinkageViewCommand ?? (_goToNextLinkageViewCommand = new RelayCommand(p => GoToNextLinkageViewCommandExecuted()));
            }
        }

        /// <summary>
        /// Perform the logic for Sync to next step.
        /// </summary>
        private void GoToNextLinkageViewCommandExecuted()
        {
            // Each step command flips the wizard flags in pairs, clearing the current step and
            // setting a neighbouring one; this one moves from the sync item step to the linkage
            // step.
            RVPreferencesCloud preferences = RVPreferencesCloud.GetInstance();
            preferences.InitialSyncItemStep = false;
            preferences.InitialCloudLinkageStep = true;
        }


        /// <summary>
        /// Return to the initial Sync Item Step.
        /// </summary>
        public ICommand ReturnToInitialSyncItemStep
        { get { return _returnToInitialSyncItemStep ?? (_returnToInitialSyncItemStep = new RelayCommand(x => ReturnToInitialSyncItemViewCommandExecuted())); }
        }

        /// <summary>
        /// Perform the logic for Sync to move to initial Sync Item Step.
        /// </summary>
        private void ReturnToInitialSyncItemViewCommandExecuted()
        {
            RVPreferencesCloud preferences = RVPreferencesCloud.GetInstance();
            preferences.InitialSyncItemStep = true;
            preferences.InitialCloudLinkageStep = false;
        }
        
        /// <summary>
        /// The go to next Cloud Sync Option Command.
        /// </summary>
        public ICommand GoToNextCloudSyncOptionCommand
        {
            get
            {
                return _goToNextCloudSyncOptionCommand ?? (_goToNextCloudSyncOptionCommand = new RelayCommand(x => GoToNextCloudSyncOptionCommandExecuted()));
            }
        }

        /// <summary>
        /// Perform the logic for Sync to move to next step.
        /// </summary>
        private void GoToNextCloudSyncOptionCommandExecuted()
        {
            RVPreferencesCloud preferences = RVPreferencesCloud.GetInstance();
            // Leaving the mode step requires IsSyncModeSelected. Otherwise a message is shown and
            // the flags stay as they are.
            if (preferences.IsSyncModeSelected)
            {
                preferences.InitialCloudModeStep = false;
                preferences.InitialSyncOptionStep = true;
            }
            else
            {
                RVMessageBox.Show("Please select sync mode to proceed", RVMessageButtons.OK);
            }
        }

        /// <summary>
        /// Return to the initial Cloud Linkage View.
        /// </summary>
        public ICommand ReturnToInitialCloudLinkageStep
        {
            get
            {
                return _returnToInitialCloudLinkageStep ?? (_returnToInitialCloudLinkageStep = new RelayCommand(x => ReturnToInitialCloudLinkageStepExecuted()));
            }
        }

        /// <summary>
        /// Perform the logic to show Initial Cloud Linkage step.
        /// </summary>
        private void ReturnToInitialCloudLinkageStepExecuted()
        {
            RVPreferencesCloud preferences = RVPreferencesCloud.GetInstance();
            preferences.InitialCloudModeStep = false;
            preferences.InitialCloudLinkageStep = true;
        }
        
        /// <summary>
        /// Return to the previous Cloud Server Linkage View Command.
        /// </summary>
        public ICommand ReturnToPreviousStep
        {
            get
            {
                return _returnToPreviousStep ?? (_returnToPreviousStep = new RelayCommand(x => ReturnToPreviousStepExecuted()));
            }
        }

        /// <summary>
        /// Perform the logic for Sync to move to previous step.
        /// </summary>
        private void ReturnToPreviousStepExecuted()
        {
            RVPreferencesCloud preferences = RVPreferencesCloud.GetInstance();
            // Going back from the option step leads to the mode step when CurrentStorage is above
            // zero, and otherwise straight to the linkage step.
            if (preferences.CurrentStorage > 0)
            {
                preferences.InitialSyncOptionStep = false;
                preferences.InitialCloudModeStep = true;
            }
            else
            {
                preferences.InitialSyncOptionStep = false;
                preferences.InitialCloudLinkageStep = true;
            }
        }
        
        /// <summary>
        /// The show displaying the available Cloud Sync Options to User(folder).
        /// </summary>
        public ICommand SyncOptionViewer
        {
            get
            {
                return _syncOptionViewer ?? (_syncOptionViewer = new RelayCommand(x => SyncOptionViewerExecuted()));
            }
        }

        /// <summary>
        /// Perform actions to display folder path for allowed Sync Options Tab.
        /// </summary>
        private void SyncOptionViewerExecuted()
        {
            // Modeless window, so this method returns as soon as the window is shown.
            new RVCloudSyncOptionDialog() { WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner }.Show();
        }

        /// <summary>
        /// Converts the Hot Folder Playlist into a regular playlist.
        /// </summary>
        private static void ConvertHotFolderPlaylistToRegularPlaylist()
        {
            // Works on the media playlist document. Each hot folder playlist is converted, then
            // every media item in it goes to one shared RVMediaRepositoryManager, and its
            // MediaPath is rewritten to the repository folder for that file plus the original file
            // name.
            RVPlaylistDocument hotFolderPlaylist = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Media);
            List<RVPlaylist> hotFolderPlaylists = hotFolderPlaylist.Playlists.Where(playlist => playlist.IsHotFolderPlaylist).ToList();
            RVMediaRepositoryManager repositoryManager = new RVMediaRepositoryManager();
            hotFolderPlaylists.ForEach(delegate(RVPlaylist playlist)
            {
                RVPlaylist.ConvertHotFolderPlaylistToRegularPlaylist(playlist);
                playlist.PlaylistItems.OfType<RVMediaPlaylistItem>().ToList().ForEach(delegate (RVMediaPlaylistItem playlistItem)
                {
                    repositoryManager.ManageMediaItem(playlistItem.Path, isAutoManaged: true);
                    var filePath = repositoryManager.GetMediaRepositoryFolderLocation(ProPresenter.BO.Common.Preferences.RVPreferencesGeneral.GetInstance().MediaRepositoryPath, playlistItem.Path, Path.GetFileName(playlistItem.Path));
                    playlistItem.MediaCueItem.MediaPath = Path.Combine(filePath, Path.GetFileName(playlistItem.Path));
                });
            });
        }

        private static List<string> GetFilesPathFromMelvoVioMediaFolder()
        {
            // Collects files lying directly inside the Video, Images and Audio subfolders of the
            // repository, in that order. Missing subfolders are skipped and deeper subdirectories
            // are not searched, so the result may be empty.
            List<string> filePaths = new List<string>();
            string mediaFolderPath = Path.Combine(RVPreferencesGeneral.GetInstance().MediaRepositoryPath, VIDEO);
            if (Directory.Exists(mediaFolderPath))
            {
                filePaths = Directory.GetFiles(mediaFolderPath).ToList();
            }

            mediaFolderPath = Path.Combine(RVPreferencesGeneral.GetInstance().MediaRepositoryPath, IMAGES);
            if (Directory.Exists(mediaFolderPath))
            {
                filePaths.AddRange(Directory.GetFiles(mediaFolderPath).ToList());
            }

            mediaFolderPath = Path.Combine(RVPreferencesGeneral.GetInstance().MediaRepositoryPath, AUDIO);
            if (Directory.Exists(mediaFolderPath))
            {
                filePaths.AddRange(Directory.GetFiles(mediaFolderPath).ToList());
            }
            return filePaths;
        }

        private static void ManageMedia()
        {
            // Both the media and library playlist documents are fetched with isSaveNeeded set and
            // their items pooled. At the end both are marked dirty and saved, even when no item
            // changed.
            RVPlaylistDocument hotFolderPlaylistDocument = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Media, isSaveNeeded: true);
            RVPlaylistDocument playlistPlaylistDocument = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Library, isSaveNeeded: true);
            RVPreferencesGeneral prefsGeneral = RVPreferences.GetInstance().General;

            List<IRVPlaylistItem> mediaPlaylistItems = new List<IRVPlaylistItem>();

            hotFolderPlaylistDocument.Playlists.ToList().ForEach(playlist => mediaPlaylistItems.AddRange(playlist.PlaylistItems));
            playlistPlaylistDocument.Playlists.ToList().ForEach(playlist => mediaPlaylistItems.AddRange(playlist.PlaylistItems));
            var filesInMelvoVioMediaFolder = GetFilesPathFromMelvoVioMediaFolder();
            RVMediaRepositoryManager repositoryManager = new RVMediaRepositoryManager();

            // Items without a path are dropped, duplicates are removed with DistinctItemComparer,
            // and any item whose path contains the repository path as a substring is skipped.
            // Example: with repository R, an item under R\Video is left alone, while an item
            // elsewhere on disk goes on.
            List<IRVPlaylistItem> filteredPlaylistItems = mediaPlaylistItems.Where(item => item.Path != null).Distinct(new DistinctItemComparer()).Where(item => !item.Path.Contains(prefsGeneral.MediaRepositoryPath)).ToList();

            filteredPlaylistItems.ForEach(mediaPlaylistItem =>
            {
                // Each remaining file must exist and must not already be one of the repository
                // subfolder files. After ManageMediaItem, only RVMediaPlaylistItem instances have
                // their MediaPath set to the manager's MediaRepositoryFilePath; other item types
                // are processed but keep their path.
                if (File.Exists(mediaPlaylistItem.Path) && !string.IsNullOrEmpty(mediaPlaylistItem.Path) && !filesInMelvoVioMediaFolder.Contains(mediaPlaylistItem.Path))
                {
                    string mediaPath = mediaPlaylistItem.Path;
                    repositoryManager.ManageMediaItem(mediaPath, isAutoManaged: true);
                    string filePath = repositoryManager.MediaRepositoryFilePath;
                    if (mediaPlaylistItem is RVMediaPlaylistItem)
                    {
                        RVMediaPlaylistItem mediaItem = (RVMediaPlaylistItem)mediaPlaylistItem;
                        mediaItem.MediaCueItem.MediaPath = filePath;
                    }
                }
            });

            hotFolderPlaylistDocument.SetDirty(true);
            hotFolderPlaylistDocument.Save();

            playlistPlaylistDocument.SetDirty(true);
            playlistPlaylistDocument.Save();
        }

        private void LogInToCloud(object obj)
        {
            // Sequence after a successful login: playlist dates are reset, the mode dialog is
            // shown, local folders are linked with a request to the sync app, the modal link
            // dialog is shown, and finally the sync app is started. A failed login does nothing
            // further.
            _cloudSyncManager.LoginCloudSync();
            if (_cloudSyncManager.IsLoggedIn)
            {
                ResetPlaylistDatesForCloudSync();
                ShowSelectCloudMode(obj);
                CloudAccountInfo user = _cloudSyncManager.LoggedInUserAccount;
                LinkLocalFolderToCloudFolder(user, false);
                ShowLibraryLinkLibrarydialog(obj);
                RunCloudApp();
            }
        }

        private void LogInToPro6Cloud(object obj)
        {
            // Shows no dialogs, unlike LogInToCloud. The wizard flags are cleared first, and a
            // successful login reopens the wizard at the sync item step before resetting dates,
            // linking folders and starting the sync app.
            _cloudSyncManager.LoginCloudSync();

            RVPreferencesCloud preferences = RVPreferencesCloud.GetInstance();
            preferences.InitialSyncItemStep = false;
            preferences.InitialCloudLinkageStep = false;
            preferences.InitialCloudModeStep = false;
            preferences.InitialSyncOptionStep = false;

            if (_cloudSyncManager.IsLoggedIn)
            {
                RVPreferencesCloud.GetInstance().InitialSyncItemStep = true;
                ResetPlaylistDatesForCloudSync();
                CloudAccountInfo user = _cloudSyncManager.LoggedInUserAccount;
                LinkLocalFolderToCloudFolder(user, false);
                RunCloudApp();
            }
            else
            {
                RVPreferencesCloud.GetInstance().InitialSyncItemStep = false;
            }
        }

        /// <summary>
        /// Resets the modified dates of the preset playlists and saves the playlist document.
        /// </summary>
        /// <param name="playlist"></param>
        /// <returns></returns>
        private static bool ResetPlaylistPresetDates(RVPlaylistDocument playlist)
        {
            // Returns true when at least one of the four preset playlists exists; only then is the
            // document marked dirty and saved.
            bool result = false;

            if (playlist != null)
            {
                if (playlist.DefaultPlaylist != null)
                {
                    // DateTime.MinValue makes the preset's modified date older than any real date
                    // it is compared with.
                    playlist.DefaultPlaylist.ModifiedDate = DateTime.MinValue;
                    result = true;
                }
                if (playlist.BackgroundPlaylist != null)
                {
                    playlist.BackgroundPlaylist.ModifiedDate = DateTime.MinValue;
                    result = true;
                }
                if (playlist.PresenterPlaylist != null)
                {
                    playlist.PresenterPlaylist.ModifiedDate = DateTime.MinValue;
                    result = true;
                }
                if (playlist.PurchasedPlaylist != null)
                {
                    playlist.PurchasedPlaylist.ModifiedDate = DateTime.MinValue;
                    result = true;
                }

                if (result)
                {
                    playlist.SetDirty(true);
                    playlist.Save();
                }

                //Reset the file's last write time to be the same as the date forcing the CloudSyncLibrary and CloudSyncPlaylist to sync.
                //Sync will only work when they are different so this write it needed for sync to work
                //Even if the lastWriteTime is set to the same date the file will update.
                try
                {
                    // The write-time reset runs even when no preset was found, and any exception
                    // it raises is logged rather than rethrown. A null document skips everything
                    // and returns false.
                    if (!string.IsNullOrEmpty(playlist.Path) && File.Exists(playlist.Path))
                    {
                        File.SetLastWriteTimeUtc(playlist.Path, new DateTime(2000, 1, 1));
                    }
                }
                catch (Exception ex)
                {
                    RVLogManager.Logger.Error("Failed resetting playlist date for " + playlist.Path + ": " + ex.ToString());
                }
            }

            return result;
        }

        private static void ResetPlaylistDatesForCloudSync()
        {
            // Each playlist file under the library path is loaded and reset, then the in-memory
            // library and media documents are reset. The calls passing true use the same
            // isSaveNeeded form seen in ManageMedia, and their results are discarded; the library
            // document goes through this pair twice.
            List<string> playlists = Directory.GetFiles(GarroNexDataFolders.Instance.PlaylistLibraryPath, PLAYLIST_FILE_SEARCH_PATTERN).ToList();
            playlists.ForEach(playlistFile => ResetPlaylistPresetDates(RVPlaylistDocument.LoadPlaylistFromPath(playlistFile, RVPlaylistDocumentType.Library)));
            ResetPlaylistPresetDates(RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Library));
            RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Library, true);
            ResetPlaylistPresetDates(RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Media));
            RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Media, true);
            ResetPlaylistPresetDates(RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Library));
            RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Library, true);
        }

        private static void ShowSelectCloudMode(object obj)
        {
            // The dialog's nullable result is copied into PreventUploads only when it has a value,
            // so a true result from the dialog sets PreventUploads to true.
            CloudSyncModeDialog cloudSyncModeDialog = new CloudSyncModeDialog();

            RVPreferencesDialog preferences = (RVPreferencesDialog)obj;
            if (preferences != null)
            {
                cloudSyncModeDialog.Owner = preferences;
            }

            bool? result = cloudSyncModeDialog.ShowDialog();
            if (result.HasValue)
            {
                RVPreferencesCloud.GetInstance().PreventUploads = result.Value;
            }
        }

        private static void RunCloudApp()
        {
            // Builds the executable path from the running application's startup folder; the
            // process is started without waiting for it.
            string path = Path.Combine(System.Windows.Forms.Application.StartupPath, CLOUD_APP_NAME + ".exe");
            if (!string.IsNullOrEmpty(path))
            {
                Process.Start(path);
            }
        }

        private static void KillCloudApp()
        {
            // Only the first process named CLOUD_APP_NAME is killed. Before the kill, the sync
            // client is unsubscribed and IsSyncing is cleared, which turns library watching back
            // on through CloudSyncPreferences_PropertyChanged while an instance is subscribed.
            Process[] runningApps = Process.GetProcesses();
            Process proProcess = runningApps.Where(process => process.ProcessName.Equals(CLOUD_APP_NAME)).FirstOrDefault();
            if (proProcess != null)
            {
                //to avoid throwing exceptions when sync client gets killed and a disconnect is received
                CommunicationManager.Instance.CommunicationClient.Unsubscribe(CommunicationService.ApplicationID.Sync_Client);
                RVPreferencesCloud.GetInstance().IsSyncing = false;
                proProcess.Kill();
            }
        }

        private static void ShowLibraryLinkLibrarydialog(object obj)
        {
            // Modal and owned by the parameter when it is the preferences dialog. Because the call
            // blocks, LogInToCloud starts the sync app only after this dialog closes.
            RVLibraryLinkManagerDialog libraryLinkDialog = new RVLibraryLinkManagerDialog();

            RVPreferencesDialog preferences = (RVPreferencesDialog)obj;
            if (preferences != null)
            {
                libraryLinkDialog.Owner = preferences;
            }

            libraryLinkDialog.ShowDialog();
        }

        private bool CheckIfAnyHotFolderExists()
        {
            // True when any playlist in the media document is a hot folder playlist.
            RVPlaylistDocument hotFolderPlaylist = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Media);
            return hotFolderPlaylist.Playlists.Any(playlist => playlist.IsHotFolderPlaylist);
        }

        /// <summary>
        /// Compare if local library folder exist in cloud or not, if exists then make it link with cloud.
        /// </summary>
        /// <param name="user"></param>
        /// <param name="isMigratingFromPro5"></param>
        public static void LinkLocalFolderToCloudFolder(CloudAccountInfo user, bool isMigratingFromPro5)
        {
            // Nothing happens for a null user or a user without collections; otherwise the cloud
            // folder list is rebuilt from scratch.
            if (user != null && user.Collections != null)
            {
                RVPreferencesGeneral generalPrefs = RVPreferencesGeneral.GetInstance();
                CloudSyncManager cloudSyncManager = CloudSyncManager.GetInstance();
                List<RVCloudLibraryFolder> cloudFolderNames = new List<RVCloudLibraryFolder>();
                foreach (int collId in user.Collections)
                {
                    // Each collection ID is resolved to its cloud application; a missing
                    // application, or one with no libraries, adds nothing.
                    RVCloudApplication cloudApp = cloudSyncManager.GetPro6CloudApplication(cloudSyncManager.GetCloudCollection(collId));
                    if (cloudApp != null && cloudApp.Libraries.Count > 0)
                    {
                        foreach (var lib in cloudApp.Libraries)
                        {
                            RVCloudLibraryFolder cloudFolder = new RVCloudLibraryFolder();
                            cloudFolder.ID = lib.ID;
                            cloudFolder.Name = lib.Name;

                            if (generalPrefs.CloudLibraryFolders == null)
                                generalPrefs.CloudLibraryFolders = new RVObservableCollection<RVCloudLibraryFolder>();
                            // The link flag is carried over by ID from the list as it stood before
                            // this call. Clearing that list only after the loop keeps these flags
                            // readable here.
                            var cloudLibrary = generalPrefs.CloudLibraryFolders.FirstOrDefault(lib2 => lib2.ID == cloudFolder.ID);
                            if (cloudLibrary != null)
                            {
                                cloudFolder.IsLinked = cloudLibrary.IsLinked;
                            }
                            cloudFolderNames.Add(cloudFolder);

                            if (generalPrefs.LibraryFolders.Count > 0)
                            {
                                // For each cloud library not yet linked, only the first local
                                // folder with a matching CloudID is linked, with a save and a sync
                                // request per new link. Example: the collections give libraries 10
                                // and 11, 10 was linked before, and a local folder has CloudID 11.
                                // Library 10 keeps its flag, 11 becomes linked, and the rebuilt
                                // list holds both.
                                foreach (RVLibraryFolder libFolder in generalPrefs.LibraryFolders)
                                {
                                    if (libFolder.CloudID == cloudFolder.ID && !cloudFolder.IsLinked)
                                    {
                                        libFolder.CloudID = cloudFolder.ID;
                                        libFolder.IsLinked = true;
                                        libFolder.CloudLibraryName = libFolder.Name;
                                        cloudFolder.IsLinked = true;
                                        RVPreferences.GetInstance().Save();

                                        CommunicationManager.Instance.NotifySyncApp(CommunicationService.Operation.RequestInitialStateSync);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                // The stored list is replaced by the rebuilt one, so cloud libraries no longer
                // returned for the user are dropped.
                if (generalPrefs.CloudLibraryFolders == null)
                    generalPrefs.CloudLibraryFolders = new RVObservableCollection<RVCloudLibraryFolder>();
                else generalPrefs.CloudLibraryFolders.Clear();

                generalPrefs.CloudLibraryFolders.AddRange(cloudFolderNames);

                RVPreferences.GetInstance().Save();

                // A migration call still gets the save, but not the final initial-state request.
                if (!isMigratingFromPro5)
                {
                    CommunicationManager.Instance.NotifySyncApp(CommunicationService.Operation.RequestInitialStateSync);
                }
            }
        }

        /// <summary>
        /// Command to purchase or upgrade a cloud account.
        /// </summary>
        public ICommand CloudSyncNewAccountCommand
        {
            get
            {
                return _cloudSyncNewAccountCommand ?? (_cloudSyncNewAccountCommand =
                    new RelayCommand(p => NewAccountCommandExecuted()));
            }
        }

        /// <summary>
        /// Opens the purchase window for a new or upgraded cloud account.
        /// </summary>
        private void NewAccountCommandExecuted()
        {
            // Both branches open the same singleton purchase window in module mode for the cloud
            // module. When logged in, it is also flagged as an upgrade check and given the
            // account's order ID.
            if (!RVPreferencesCloud.GetInstance().IsLoggedIn)
            {
                var rvPurchaseProWindow = RVPurchaseProWindow.GetInstance();
                rvPurchaseProWindow.Title = String.Empty;
                rvPurchaseProWindow.WindowMode = RVPurchaseProWindowMode.Modules;
                rvPurchaseProWindow.ModuleType = BO.Registration.Modules.RVProPresenterModuleType.Cloud;
                rvPurchaseProWindow.ShowDialog();
            }
            else
            {
                var rvPurchaseProWindow = RVPurchaseProWindow.GetInstance();
                rvPurchaseProWindow.IsCheckingForCloudUpgrade = true;
                rvPurchaseProWindow.CloudOrderID = _cloudSyncManager.LoggedInUserAccount.OrderID.ToString();
                rvPurchaseProWindow.Title = String.Empty;
                rvPurchaseProWindow.WindowMode = RVPurchaseProWindowMode.Modules;
                rvPurchaseProWindow.ModuleType = BO.Registration.Modules.RVProPresenterModuleType.Cloud;
                rvPurchaseProWindow.ShowDialog();
            }
        }

        /// <summary>
        /// create command to create new key for pro6 cloud account.
        /// </summary>
        public ICommand Pro6CloudSyncNewAccountCommand
        {
            get
            {
                return _pro6CloudSyncNewAccountCommand ?? (
                    _pro6CloudSyncNewAccountCommand =
                    new RelayCommand(p => Pro6NewAccountCommandExecuted()));
            }
        }

        /// <summary>
        /// perform the execute command to create new key for pro6 cloud account.
        /// </summary>
        private void Pro6NewAccountCommandExecuted()
        {
            // Opens the purchase window as the logged-out branch of NewAccountCommandExecuted
            // does, without checking the login state.
            var rvPurchaseProWindow = RVPurchaseProWindow.GetInstance();
            rvPurchaseProWindow.Title = String.Empty;
            rvPurchaseProWindow.WindowMode = RVPurchaseProWindowMode.Modules;
            rvPurchaseProWindow.ModuleType = BO.Registration.Modules.RVProPresenterModuleType.Cloud;
            rvPurchaseProWindow.ShowDialog();
        }

        
        /// <summary>
        /// create the command to Manage Cloud account.
        /// </summary>
        public ICommand ManageCloudSyncAccountCommand
        {
            get
            {
                return _manageCloudSyncAccountCommand ?? (_manageCloudSyncAccountCommand =
                    new RelayCommand(p => ManageCloudSyncAccountCommandExecuted()));
            }
        }

        /// <summary>
        /// perform the execute command to manage cloud account.
        /// </summary>
        private void ManageCloudSyncAccountCommandExecuted()
        {
            try
            {
                // Process.Start passes the address to the system's default handler. A
                // Win32Exception with that one error code is logged and shown as the
                // missing-browser message; any other Win32Exception is swallowed, and other
                // exception types propagate.
                Process.Start(MANAGE_CLOUD_URL);
            }
            catch (System.ComponentModel.Win32Exception exceptionMessage)
            {
                if (exceptionMessage.ErrorCode == -2147467259)
                {
                    RVLogManager.Logger.Error(PluginResources.DEFAULT_BROWSER_NOT_INSTALLED);
                    RVMessageBox.Show(PluginResources.DEFAULT_BROWSER_NOT_INSTALLED);
                }
            }
        }

        /// <summary>
        /// Opens the library link manager.
        /// </summary>
        public ICommand SyncLibraryCommand
        {
            get { return _syncLibraryCommand ?? (_syncLibraryCommand = new RelayCommand(p => SyncLibraryCommandExecuted())); }
        }

        /// <summary>
        /// Shows the library link manager dialog owned by the preferences dialog.
        /// </summary>
        private void SyncLibraryCommandExecuted()
        {
            // Modeless and owned by the preferences dialog singleton, whereas the login flow opens
            // the same dialog modally.
            var syncLibraryViewDialog = new RVLibraryLinkManagerDialog();
            syncLibraryViewDialog.Owner = RVPreferencesDialog.GetInstance();
            syncLibraryViewDialog.Show();
        }


        public ICommand LinkCloudLibrariesCommand
        {
            get
            {
                return _linkCloudLibrariesCommand ?? (_linkCloudLibrariesCommand = new RelayCommand(p => LinkCloudLibrariesCommandExecuted(p)));
            }
        }

        private void LinkCloudLibrariesCommandExecuted(object obj)
        {
            // Reuses the modal link dialog, with the command parameter as its owner.
            ShowLibraryLinkLibrarydialog(obj);
        }


        /// <summary>
        /// The Cloud Sync Start Command
        /// </summary>
        public ICommand CloudSyncStartCommand
        {
            get
            {
                return _cloudSyncStartCommand ?? (_cloudSyncStartCommand = new RelayCommand(p => CloudSyncStartCommandExecuted()));
            }
        }

        /// <summary>
        /// The Cloud Sync Start command execute
        /// </summary>
        private void CloudSyncStartCommandExecuted()
        {
            // Starting sync closes the wizard by clearing all four step flags first.
            RVPreferencesCloud preferences = RVPreferencesCloud.GetInstance();
            preferences.InitialSyncItemStep = false;
            preferences.InitialCloudLinkageStep = false;
            preferences.InitialCloudModeStep = false;
            preferences.InitialSyncOptionStep = false;

            Process[] runningApps = Process.GetProcesses();
            Process proProcess = runningApps.Where(process => process.ProcessName.Equals(CLOUD_APP_NAME)).FirstOrDefault();
            // If the sync app is not running, it is started and the one-shot flag is set, so its
            // acknowledgement sends another start request; if the service is already up, a request
            // also goes out immediately. If the app is already running, only the immediate request
            // is sent, and nothing is sent while the service is down.
            if (proProcess == null)
            {
                string path = Path.Combine(System.Windows.Forms.Application.StartupPath, CLOUD_APP_NAME + ".exe");
                if (!string.IsNullOrEmpty(path))
                {
                    Process.Start(path);
                    _isSyncStartedByPro5 = true;
                }

                //If communication service is running, notify Sync Client app to start syncing
                if (CommunicationManager.IsServiceRunning)
                {
                    CommunicationManager.Instance.NotifySyncApp(CommunicationService.Operation.RequestSyncingStart);
                }
            }
            else
            {
                //If communication service is running, notify Sync Client app to start syncing
                if (CommunicationManager.IsServiceRunning)
                {
                    CommunicationManager.Instance.NotifySyncApp(CommunicationService.Operation.RequestSyncingStart);
                }
            }
        }
            #endregion
        }
    }
