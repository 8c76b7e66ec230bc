using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using ProPresenter.Common;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.Common.Preferences
{
    /// <summary>
    /// The network preferences, stored in NetworkPreferences.pro6pref in the preferences folder:
    /// the Planning Center sign-in shown to the user and which plans are listed. Obtain them
    /// through GetInstance; a missing file gives the defaults.
    /// </summary>
    [DataContract]
    public partial class RVPreferencesNetwork : INotifyPropertyChanged
    {
        private static readonly RVSerializer<RVPreferencesNetwork> _serializer = new RVSerializer<RVPreferencesNetwork>();
        private static readonly string NETWORK_PREFS_PATH = Path.Combine(GarroNexDataFolders.Instance.PreferencesPath, "NetworkPreferences.pro6pref");
        private static volatile RVPreferencesNetwork _instance;
        private static readonly object syncRoot = new Object();

        private bool _isUserLogin;
        private string _organizationName;
        private string _ownerName;
        private bool _showHistoricalPlans;
        private bool _matchSongsInLibrary;
        private bool _isMasterControlActivated;
        private RVMasterSlaveMode _masterSlaveMode = RVMasterSlaveMode.StandAlone;
        private RVObservableCollection<RVSlaveInfo> _slaveCollection = new RVObservableCollection<RVSlaveInfo>();
        private string _slaveName;
        private string _slavePort;
        private bool _isProNetworkEnabled;
        private bool _isProRemoteEnabled;
        private bool _remoteStageDisplayEnable;
        private string _proNetworkName;
        private string _proNetworkPort;
        private bool _isConnectedToMaster;
        private string _masterIPString;

        /// <summary>Whether the network features (web server, remote, stage display) run.</summary>
        [DataMember]
        public bool IsProNetworkEnabled
        {
            get { return _isProNetworkEnabled; }
            set
            {
                _isProNetworkEnabled = value;
                OnPropertyChanged("IsProNetworkEnabled");
            }
        }

        /// <summary>Whether remote-control apps may connect.</summary>
        [DataMember]
        public bool IsProRemoteEnabled
        {
            get { return _isProRemoteEnabled; }
            set
            {
                _isProRemoteEnabled = value;
                OnPropertyChanged("IsProRemoteEnabled");
            }
        }

        /// <summary>Whether remote stage displays may connect.</summary>
        [DataMember]
        public bool RemoteStageDisplayEnable
        {
            get { return _remoteStageDisplayEnable; }
            set
            {
                _remoteStageDisplayEnable = value;
                OnPropertyChanged("RemoteStageDisplayEnable");
            }
        }

        /// <summary>The name this machine announces its services under.</summary>
        [DataMember]
        public string ProNetworkName
        {
            get { return _proNetworkName; }
            set
            {
                _proNetworkName = value;
                OnPropertyChanged("ProNetworkName");
            }
        }

        /// <summary>The port of the network features, as typed.</summary>
        [DataMember]
        public string ProNetworkPort
        {
            get { return _proNetworkPort; }
            set
            {
                _proNetworkPort = value;
                OnPropertyChanged("ProNetworkPort");
            }
        }

        /// <summary>Whether a master-control master is connected now (not stored).</summary>
        public bool IsConnectedToMaster
        {
            get { return _isConnectedToMaster; }
            set
            {
                _isConnectedToMaster = value;
                OnPropertyChanged("IsConnectedToMaster");
            }
        }

        /// <summary>The address:port of the connected master (not stored).</summary>
        public string MasterIPString
        {
            get { return _masterIPString; }
            set
            {
                _masterIPString = value;
                OnPropertyChanged("MasterIPString");
            }
        }

        /// <summary>Whether this machine controls other nodes, is controlled by a master, or stands alone.</summary>
        [DataMember]
        public RVMasterSlaveMode MasterSlaveMode
        {
            get { return _masterSlaveMode; }
            set
            {
                _masterSlaveMode = value;
                OnPropertyChanged("MasterSlaveMode");
            }
        }

        /// <summary>The slave nodes a master has met, with their connection settings.</summary>
        [DataMember]
        public RVObservableCollection<RVSlaveInfo> SlaveCollection
        {
            get { return _slaveCollection ?? (_slaveCollection = new RVObservableCollection<RVSlaveInfo>()); }
            set
            {
                _slaveCollection = value;
                OnPropertyChanged("SlaveCollection");
            }
        }

        /// <summary>The name this machine publishes as a slave node.</summary>
        [DataMember]
        public string SlaveName
        {
            get { return _slaveName; }
            set
            {
                _slaveName = value;
                OnPropertyChanged("SlaveName");
            }
        }

        /// <summary>The port this machine listens on as a slave node, as typed.</summary>
        [DataMember]
        public string SlavePort
        {
            get { return _slavePort; }
            set
            {
                _slavePort = value;
                OnPropertyChanged("SlavePort");
            }
        }

        /// <summary>Whether a Planning Center account is signed in.</summary>
        [DataMember]
        public bool IsUserLogin
        {
            get { return _isUserLogin; }
            set
            {
                _isUserLogin = value;
                OnPropertyChanged("IsUserLogin");
            }
        }

        [DataMember]
        public string OrganizationName
        {
            get { return _organizationName; }
            set
            {
                _organizationName = value;
                OnPropertyChanged("OrganizationName");
            }
        }

        [DataMember]
        public string OwnerName
        {
            get { return _ownerName; }
            set
            {
                _ownerName = value;
                OnPropertyChanged("OwnerName");
            }
        }

        /// <summary>Whether past plans are listed with the upcoming ones.</summary>
        [DataMember]
        public bool ShowHistoricalPlans
        {
            get { return _showHistoricalPlans; }
            set
            {
                _showHistoricalPlans = value;
                OnPropertyChanged("ShowHistoricalPlans");
            }
        }

        /// <summary>Whether plan songs are matched against the local library.</summary>
        [DataMember]
        public bool MatchSongsInLibrary
        {
            get { return _matchSongsInLibrary; }
            set
            {
                _matchSongsInLibrary = value;
                OnPropertyChanged("MatchSongsInLibrary");
            }
        }

        /// <summary>
        /// Whether the Master Control module is active: set from the module registration on each
        /// run, so it is not saved with the preferences.
        /// </summary>
        public bool IsMasterControlActivated
        {
            get { return _isMasterControlActivated; }
            set
            {
                _isMasterControlActivated = value;
                OnPropertyChanged("IsMasterControlActivated");
            }
        }

        public static RVPreferencesNetwork GetInstance()
        {
            if (_instance == null)
            {
                lock (syncRoot)
                {
                    if (_instance == null)
                        Load();
                }
            }
            return _instance;
        }

        private static void Load()
        {
            RVPreferencesNetwork loaded = File.Exists(NETWORK_PREFS_PATH) ? _serializer.Load(NETWORK_PREFS_PATH) : null;
            _instance = loaded ?? new RVPreferencesNetwork();
        }

        internal void Save()
        {
            _serializer.Save(this, NETWORK_PREFS_PATH);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
