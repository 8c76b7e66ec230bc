using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using ProPresenter.Common;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.Common.Preferences
{
    /// <summary>
    /// The general preferences, stored in GeneralPreferences.pro6pref in the preferences folder.
    /// Obtain them through GetInstance; a missing file gives the defaults.
    /// </summary>
    [DataContract]
    public class RVPreferencesGeneral : INotifyPropertyChanged
    {
        private static readonly RVSerializer<RVPreferencesGeneral> _serializer = new RVSerializer<RVPreferencesGeneral>();
        private static readonly string GENERAL_PREFS_PATH = Path.Combine(GarroNexDataFolders.Instance.PreferencesPath, "GeneralPreferences.pro6pref");
        private static volatile RVPreferencesGeneral _instance;
        private static readonly object syncRoot = new Object();

        private string _crashReportPath;
        private bool _manageMediaAutomatically;
        private RVObservableCollection<string> _mediaFileSearchPaths;

        public RVPreferencesGeneral()
        {
            LoadDefaults();
        }

        /// <summary>Where the crash report for the next start is written.</summary>
        [DataMember]
        public string CrashReportPath
        {
            get { return _crashReportPath; }
            set
            {
                _crashReportPath = value;
                OnPropertyChanged("CrashReportPath");
            }
        }

        /// <summary>Whether media added to documents is copied into the media folder.</summary>
        [DataMember]
        public bool ManageMediaAutomatically
        {
            get { return _manageMediaAutomatically; }
            set
            {
                _manageMediaAutomatically = value;
                OnPropertyChanged("ManageMediaAutomatically");
            }
        }

        /// <summary>Folders searched for media files that are not where a document says.</summary>
        [DataMember]
        public RVObservableCollection<string> MediaFileSearchPaths
        {
            get { return _mediaFileSearchPaths; }
            set
            {
                _mediaFileSearchPaths = value;
                OnPropertyChanged("MediaFileSearchPaths");
            }
        }

        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            LoadDefaults();
        }

        private void LoadDefaults()
        {
            _crashReportPath = GarroNexDataFolders.Instance.CrashReportPath;
            _mediaFileSearchPaths = new RVObservableCollection<string>();
        }

        public static RVPreferencesGeneral GetInstance()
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
            RVPreferencesGeneral loaded = File.Exists(GENERAL_PREFS_PATH) ? _serializer.Load(GENERAL_PREFS_PATH) : null;
            _instance = loaded ?? new RVPreferencesGeneral();
        }

        internal void Save()
        {
            _serializer.Save(this, GENERAL_PREFS_PATH);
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
