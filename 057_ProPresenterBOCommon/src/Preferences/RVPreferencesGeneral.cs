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
    public partial class RVPreferencesGeneral : INotifyPropertyChanged
    {
        private static readonly RVSerializer<RVPreferencesGeneral> _serializer = new RVSerializer<RVPreferencesGeneral>();
        private static readonly string GENERAL_PREFS_PATH = Path.Combine(GarroNexDataFolders.Instance.PreferencesPath, "GeneralPreferences.pro6pref");
        private static volatile RVPreferencesGeneral _instance;
        private static readonly object syncRoot = new Object();

        private string _crashReportPath;
        private bool _manageMediaAutomatically;
        private RVObservableCollection<string> _mediaFileSearchPaths;
        private string _versionToSkip;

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

        /// <summary>A newer version the user chose not to be offered again; null for none.</summary>
        [DataMember]
        public string VersionToSkip
        {
            get { return _versionToSkip; }
            set
            {
                _versionToSkip = value;
                OnPropertyChanged("VersionToSkip");
            }
        }

        /// <summary>The library shown and searched; set through SetSelectedLibraryFolder.</summary>
        [DataMember]
        public RVLibraryFolder SelectedLibraryFolder { get; private set; }

        public void SetSelectedLibraryFolder(RVLibraryFolder folder)
        {
            SelectedLibraryFolder = folder;
            OnPropertyChanged("SelectedLibraryFolder");
        }

        [DataMember]
        public RVObservableCollection<RVLibraryFolder> LibraryFolders { get; set; }

        /// <summary>The library in the program's data folder, used when no other can be.</summary>
        public RVLibraryFolder DefaultLibraryFolder
        {
            get { return new RVLibraryFolder("Default", Path.Combine(GarroNexDataFolders.Instance.ProAppData, "Libraries", "Default")); }
        }

        /// <summary>Where managed media is copied (Audio, Images, Video, ImportedImages below it).</summary>
        [DataMember]
        public string MediaRepositoryPath { get; set; }

        /// <summary>The picture shown by the logo command; empty for none.</summary>
        [DataMember]
        public string LogoPath { get; set; }

        [DataMember]
        public bool LogoPreserveAspectRatio { get; set; }

        /// <summary>The licence number printed on song slides (RALVAVIA); empty until entered.</summary>
        [DataMember]
        public string RALVAVIANumber { get; set; }

        [DataMember]
        public string LastSelectedPresentationName { get; set; }

        /// <summary>Whether the start has copied the bundled templates and their images (done once).</summary>
        [DataMember]
        public bool IsTemplatesInstalled { get; set; }

        /// <summary>Whether the start has put the sample backgrounds in the media folders and the media bin (done once).</summary>
        [DataMember]
        public bool IsVIBSamplesInstalled { get; set; }

        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            LoadDefaults();
        }

        private void LoadDefaults()
        {
            _crashReportPath = GarroNexDataFolders.Instance.CrashReportPath;
            _mediaFileSearchPaths = new RVObservableCollection<string>();
            LibraryFolders = new RVObservableCollection<RVLibraryFolder>();
            SelectedLibraryFolder = DefaultLibraryFolder;
            LibraryFolders.Add(SelectedLibraryFolder);
            MediaRepositoryPath = GarroNexDataFolders.Instance.DefaultMediaPath;
            LogoPreserveAspectRatio = true;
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

        public static void Reload()
        {
            lock (syncRoot)
            {
                Load();
            }
        }

        /// <summary>
        /// The general preferences of the earlier program version, read from its preferences folder
        /// on every call; the singleton is not touched.
        /// </summary>
        public static RVPreferencesGeneral GetInstanceOfPro5()
        {
            string path = Path.Combine(RVPro5AppDataFolders.Instance.PreferencesPath, "GeneralPreferences.pro5pref");
            return (File.Exists(path) ? _serializer.Load(path) : null) ?? new RVPreferencesGeneral();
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
