/*
 * Holds cloud account and sync settings as one lazily loaded, process-wide instance saved to a
 * preferences file, plus a loader that returns a separate copy read from the RVPro5AppDataFolders
 * preferences path. GetInstance uses double-checked locking around Load. Load deserializes the
 * file, or builds a new object with constructor defaults, or copies values onto the existing
 * instance when reloading, and always ends with CheckLoginState. CheckLoginState derives
 * IsLoggedIn from the token, token secret and verifier strings, and clears all three when any is
 * blank. Setting IsLoggedIn to true also turns on ManageMediaAutomatically in the general
 * preferences, so logging in changes another preferences object.
 */
using System.IO;
using System.Runtime.Serialization;
using ProPresenter.Common;
using System.Linq;
using System.Collections.Concurrent;
using ProPresenter.DO.Serialization;
using ProPresenter.Common.WpfHelpers;
using ProPresenter.BO.Common.Enum;

namespace ProPresenter.BO.Common.Preferences
{
    [DataContract]
    public class RVPreferencesCloud : ObservableObject
    {
        /// <summary>
        /// One serializer is shared by the main file and the RVPro5AppDataFolders file.
        /// </summary>
        private static RVSerializer<RVPreferencesCloud> _serializer = new RVSerializer<RVPreferencesCloud>();

        /// <summary>
        /// Read only by GetInstanceOfPro5; nothing in this class writes to this path.
        /// </summary>
        private static readonly string CLOUD_PREFS_PATH_FOR_PRO5 =
            Path.Combine(RVPro5AppDataFolders.Instance.PreferencesPath, "CloudPreferences.pro5pref");

        /// <summary>
        /// Path used by Load and Save for the singleton.
        /// </summary>
        private static readonly string CLOUD_PREFS_PATH =
            Path.Combine(GarroNexDataFolders.Instance.PreferencesPath, "CloudPreferences.pro6pref");
        /// <summary>
        /// Volatile so the unlocked null check in GetInstance sees a fully published instance.
        /// </summary>
        private static volatile RVPreferencesCloud _instance;
        
        /// <summary>
        /// Guards the first Load from GetInstance and every Reload.
        /// </summary>
        private static object _lockObject = new object();

        #region Cloud Lincking Preference 

        /// <summary>
        /// The three credential strings start empty, so a new instance fails the CheckLoginState
        /// test and ends logged out once Load runs it.
        /// </summary>
        private string _tokenSecret = string.Empty;

        private string _verifier = string.Empty;

        private string _token = string.Empty;

        /// <summary>
        /// Both sync flags start true; setDefault assigns them again through the fields.
        /// </summary>
        private bool _syncPro5 = true;
        private bool _syncPro6 = true;

        #endregion

        /// <summary>
        /// Private, so instances come only from Load, GetInstanceOfPro5 or deserialization;
        /// construction applies setDefault.
        /// </summary>
        private RVPreferencesCloud() { setDefault(); }

        #region private field

        private bool _isLoggedIn;
        private bool _isSyncing;
        private bool _allowMultipleTransfers;
        private bool _preventUploads;
        private RVIntervalValues _intervalValues;
        private RVFrequencyOptions _frequencyOptions;
        private long _currentStorage;
        private long _maxStorage;
        private long _currentMonthleTransfer;
        private long _maxMonthlyTransfer;
        private bool _syncUserDataToCloud;
        private bool _syncTemplatesToCloud;
        private bool _syncAudioBinToCloud;
        private bool _SyncAudioFilesToCloud;
        private bool _syncVideoImageBinToCloud;
        private bool _syncEverythingToCloud;
        private bool _syncLibraryDocumentsToCloud;
        private bool _syncPlaylistsToCloud;
        private bool _syncVideoImageFilesToCloud;
       
        private string _organizationName;
        private string _userName;
        private bool _initialSyncItemStep;
        private bool _initialCloudLinkageStep;
        private bool _initialCloudModeStep;
        private bool _initialSyncOptionStep;
        private bool _isSyncModeSelected;

        #endregion

        /// <summary>
        /// The four setup-step flags, IsSyncModeSelected and IsSyncing have no DataMember, so they
        /// are never written to the file and each new object starts with them false.
        /// </summary>
        public bool InitialSyncItemStep
        {
            get { return _initialSyncItemStep; }
            set
            {
                _initialSyncItemStep = value;
                RaisePropertyChanged("InitialSyncItemStep");
            }
        }

        public bool InitialCloudLinkageStep
        {
            get { return _initialCloudLinkageStep; }
            set
            {
                _initialCloudLinkageStep = value;
                RaisePropertyChanged("InitialCloudLinkageStep");
            }
        }

        public bool InitialCloudModeStep
        {
            get { return _initialCloudModeStep; }
            set
            {
                _initialCloudModeStep = value;
                RaisePropertyChanged("InitialCloudModeStep");
            }
        }

        public bool InitialSyncOptionStep
        {
            get { return _initialSyncOptionStep; }
            set
            {
                _initialSyncOptionStep = value;
                RaisePropertyChanged("InitialSyncOptionStep");
            }
        }

        public bool IsSyncModeSelected
        {
            get { return _isSyncModeSelected; }
            set
            {
                _isSyncModeSelected = value;
                RaisePropertyChanged("IsSyncModeSelected");
            }
        }

        [DataMember]
        public bool AllowMultipleTransfers
        {
            get { return _allowMultipleTransfers; }
            set
            {
                _allowMultipleTransfers = value;
                RaisePropertyChanged("AllowMultipleTransfers");
            }
        }

        /// <summary>
        /// Gets or sets the name of the organization.
        /// </summary>
        /// <value>
        /// The name of the organization.
        /// </value>
        [DataMember]
        public string OrganizationName
        {
            get { return _organizationName; }
            set
            {
                _organizationName = value;
                RaisePropertyChanged("OrganizationName");
            }
        }

        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        /// <value>
        /// The name of the user.
        /// </value>
        [DataMember]
        public string UserName
        {
            get { return _userName; }
            set
            {
                _userName = value;
                RaisePropertyChanged("UserName");
            }
        }

        [DataMember]
        public bool PreventUploads
        {
            get { return _preventUploads; }
            set
            {
                _preventUploads = value;
                RaisePropertyChanged("PreventUploads");
            }
        }

        [DataMember]
        public RVIntervalValues IntervalValues
        {
            get { return _intervalValues; }
            set
            {
                // IntervalValues and FrequencyOptions raise PropertyChanged only when the value
                // changes; most other setters here raise it on every assignment.
                if (_intervalValues != value)
                {
                    _intervalValues = value;
                    RaisePropertyChanged("IntervalValues");
                }
            }
        }

        [DataMember]
        public bool SyncEverythingToCloud
        {
            get
            {
                return _syncEverythingToCloud;
            }
            set
            {
                _syncEverythingToCloud = value;
                RaisePropertyChanged("SyncEverythingToCloud");
            }
        }

        [DataMember]
        public RVFrequencyOptions FrequencyOptions
        {
            get { return _frequencyOptions; }
            set
            {
                if (_frequencyOptions != value)
                {
                    _frequencyOptions = value;
                    RaisePropertyChanged("FrequencyOptions");
                }
            }
        }

        [DataMember]
        public bool SyncUserDataToCloud
        {
            get { return _syncUserDataToCloud; }
            set
            {
                _syncUserDataToCloud = value;
                RaisePropertyChanged("SyncUserDataToCloud");
            }
        }

        [DataMember]
        public bool SyncTemplatesToCloud
        {
            get { return _syncTemplatesToCloud; }
            set
            {
                _syncTemplatesToCloud = value;
                RaisePropertyChanged("SyncTemplatesToCloud");
            }
        }

        [DataMember]        
        public bool SyncAudioBinToCloud
        {
            get { return _syncAudioBinToCloud; }
            set
            {
                _syncAudioBinToCloud = value;
                RaisePropertyChanged("SyncAudioBinToCloud");
            }
        }

        [DataMember]        
        public bool SyncAudioFilesToCloud
        {
            get { return _SyncAudioFilesToCloud; }
            set
            {
                _SyncAudioFilesToCloud = value;
                RaisePropertyChanged("SyncAudioFilesToCloud");
            }
        }


        [DataMember]
        public bool SyncVideoImageBinToCloud
        {
            get { return _syncVideoImageBinToCloud; }
            set
            {
                _syncVideoImageBinToCloud = value;
                RaisePropertyChanged("SyncVideoImageBinToCloud");
            }
        }

        [DataMember]
        public bool SyncLibraryDocumentsToCloud
        {
            get { return _syncLibraryDocumentsToCloud; }
            set
            {
                _syncLibraryDocumentsToCloud = value;
                RaisePropertyChanged("SyncLibraryDocumentsToCloud");
            }
        }

        [DataMember]
        public bool SyncPlaylistsToCloud
        {
            get { return _syncPlaylistsToCloud; }
            set
            {
                _syncPlaylistsToCloud = value;
                RaisePropertyChanged("SyncPlaylistsToCloud");
            }
        }

        [DataMember]
        public bool SyncVideoImageFilesToCloud
        {
            get { return _syncVideoImageFilesToCloud; }
            set
            {
                _syncVideoImageFilesToCloud = value;
                RaisePropertyChanged("SyncVideoImageFilesToCloud");
            }
        }


        [DataMember]
        public bool IsLoggedIn
        {
            get
            {
                return _isLoggedIn;
            }
            set
            {
                _isLoggedIn = value;

                // When logging in, general preferences are forced to manage media automatically if
                // they were not already. Setting false leaves that preference as it is, so logging
                // out never turns it back off.
                if (_isLoggedIn && !RVPreferencesGeneral.GetInstance().ManageMediaAutomatically)
                {
                    RVPreferencesGeneral.GetInstance().ManageMediaAutomatically = _isLoggedIn;
                }
                
                RaisePropertyChanged("IsLoggedIn");
            }
        }

        [DataMember]
        public string Token
        {
            get { return _token; }
            set
            {
                // The three credential setters skip both the assignment and the notification when
                // the new value equals the current one.
                if (_token != value)
                {
                    _token = value;


                    RaisePropertyChanged("Token");
                }
            }
        }

        [DataMember]
        public string TokenSecret
        {
            get { return _tokenSecret; }
            set
            {
                if (_tokenSecret != value)
                {
                    _tokenSecret = value;

                    RaisePropertyChanged("TokenSecret");
                }
            }
        }

        [DataMember]
        public string Verifier
        {
            get { return _verifier; }
            set
            {
                if (_verifier != value)
                {
                    _verifier = value;

                    RaisePropertyChanged("Verifier");
                }
            }
        }

        [DataMember]
        public long MaxStorage
        {
            get { return _maxStorage; }
            set
            {
                _maxStorage = value;
                RaisePropertyChanged("MaxStorage");
            }
        }

        [DataMember]
        public long MaxMonthlyTransfer
        {
            get { return _maxMonthlyTransfer; }
            set
            {
                _maxMonthlyTransfer = value;
                RaisePropertyChanged("MaxMonthlyTransfer");
            }
        }

        [DataMember]
        public long CurrentStorage
        {
            get { return _currentStorage; }
            set
            {
                _currentStorage = value;
                RaisePropertyChanged("CurrentStorage");
            }
        }

        [DataMember]
        public long CurrentMonthelyTransfer
        {
            get { return _currentMonthleTransfer; }
            set
            {
                _currentMonthleTransfer = value;
                RaisePropertyChanged("CurrentMonthelyTransfer");
            }
        }

        /// <summary>
        /// Runtime-only sync state: it is not a DataMember, so it is never persisted.
        /// </summary>
        public bool IsSyncing
        {
            get { return _isSyncing; }
            set
            {
                _isSyncing = value;
                RaisePropertyChanged("IsSyncing");
            }
        }

        [DataMember]
        public bool SyncPro5
        {
            get
            {
                return _syncPro5;
            }
            set
            {
                _syncPro5 = value;
                RaisePropertyChanged("SyncPro5");
            }
        }

        [DataMember]
        public bool SyncPro6
        {
            get
            {
                return _syncPro6;
            }
            set
            {
                _syncPro6 = value;
                RaisePropertyChanged("SyncPro6");
            }
        }

        /// <summary>
        /// Assigns the sync flags through their fields, so no PropertyChanged is raised for them.
        /// The other three setters do raise, but the constructor calls this before any handler can
        /// attach.
        /// </summary>
        internal void setDefault()
        {
            AllowMultipleTransfers = true;
            FrequencyOptions = RVFrequencyOptions.ManualOnly;
            IntervalValues = RVIntervalValues.Daily;
            _syncPro5 = true;
            _syncPro6 = true;
        }

        /// <summary>
        /// The order matters: all three values are stored first so CheckLoginState sees the
        /// complete set, then the result is saved. For example, an empty verifier makes
        /// CheckLoginState clear the token and secret as well, and a logged-out state is written to
        /// the file.
        /// </summary>
        public void SetTokenVerifier(string token, string tokenSecret, string verifier)
        {
            Token = token;
            TokenSecret = tokenSecret;
            Verifier = verifier;

            CheckLoginState();
            Save();
        }

        private static void Load()
        {
            // Unlike the advanced preferences, no schema check or rollback runs before this read.
            var preferences = _serializer.Load(CLOUD_PREFS_PATH);
            if (_instance == null)
            {
                _instance = preferences;
                
                if (_instance == null)
                {
                    _instance = new RVPreferencesCloud();
                }
            }
            else
            {
                // On Reload the existing singleton keeps its identity and receives the loaded
                // values, so bound views and held references stay attached.
                RVBOHelper.CopyProperties(preferences, _instance, true);
            }

            // Runs on every load, so a file that says IsLoggedIn is true but has a blank token
            // comes back logged out, and a complete credential set can switch on
            // ManageMediaAutomatically.
            _instance.CheckLoginState();
        }

        public void Save()
        {
            // Always writes to the main path, even for an object returned by GetInstanceOfPro5; it
            // takes no lock.
            _serializer.Save(this, CLOUD_PREFS_PATH);
        }

        public static void Reload()
        {
            // Calls Load under the lock; once an instance exists, this refreshes it in place
            // instead of replacing it.
            lock (_lockObject)
            {
                Load();
            }
        }

        /// <summary>
        /// Fetches the instance of Cloud Preference from file.
        /// </summary>
        /// <returns></returns>
        public static RVPreferencesCloud GetInstance()
        {
            if (_instance == null)
            {
                lock (_lockObject)
                {
                    // Second check inside the lock so threads that were waiting on it do not load
                    // again.
                    if (_instance == null)
                    {
                        Load();
                    }
                }
            }

            return _instance;
        }

        public static RVPreferencesCloud GetInstanceOfPro5()
        {
            // Builds a new object on every call, separate from the singleton and not cached. A
            // missing or unreadable result falls back to constructor defaults, which
            // CheckLoginState then marks as logged out.
            var preferences = _serializer.Load(CLOUD_PREFS_PATH_FOR_PRO5) ?? new RVPreferencesCloud();

            preferences.CheckLoginState();

            return preferences;
        }

        /// <summary>
        /// If token,token secret and verifier are available, setting the isLogged to true
        /// </summary>
        private void CheckLoginState()
        {
            // Whitespace counts as missing. For example, Token "a", TokenSecret " " and Verifier
            // "v" fail this test, so all three become empty and IsLoggedIn becomes false.
            if (!string.IsNullOrWhiteSpace(Token) && !string.IsNullOrWhiteSpace(TokenSecret) &&
                !string.IsNullOrWhiteSpace(Verifier))
            {
                IsLoggedIn = true;
                return;
            }

            // Clearing strings that are already empty raises no notification, because those
            // setters compare first; the IsLoggedIn setter always raises.
            Token = string.Empty;
            TokenSecret = string.Empty;
            Verifier = string.Empty;
            IsLoggedIn = false;
        }
    }
}
