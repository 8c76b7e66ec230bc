/*
 * Keeps one process-wide set of server synchronization preferences (source, which content kinds to
 * sync, sync mode, file replacement) and stores it in SyncPreferences.pro6pref, with a .Backup
 * copy beside it. GetInstance loads it once under a lock. Later, Reload and
 * LoadPreviousPreferences copy values into that same object instead of replacing it, so references
 * already handed out stay current. Save and SavePreviousPreferences write to the main and backup
 * files.
 */
using ProPresenter.Common;
using ProPresenter.Common.WpfHelpers;
using ProPresenter.DO.Serialization;
using System.IO;
using System.Runtime.Serialization;
using static ProPresenter.BO.Common.PreferencesValidationUtility;

namespace ProPresenter.BO.Common.Preferences
{
    [DataContract]
    public class RVPreferencesSynchronization : ObservableObject
    {
        /// <summary>
        /// Private, so instances come only from Load. A new one gets the SetDefaults values, while
        /// Source and ReplaceFiles stay null and false.
        /// </summary>
        private RVPreferencesSynchronization()
        {
            SetDefaults();
        }

        #region Properties

        private string _source;
        [DataMember]
        public string Source
        {
            get { return _source; }
            // Unlike SyncMode, the string and flag setters raise their change event on every
            // assignment, even when the value is unchanged.
            set
            {
                _source = value;
                RaisePropertyChanged("Source");
            }
        }

        private bool _syncLibrary;
        [DataMember]
        public bool SyncLibrary
        {
            get { return _syncLibrary; }
            set
            {
                _syncLibrary = value;
                RaisePropertyChanged("SyncLibrary");
            }
        }

        private bool _syncPlaylists;
        [DataMember]
        public bool SyncPlaylists
        {
            get { return _syncPlaylists; }
            set
            {
                _syncPlaylists = value;
                RaisePropertyChanged("SyncPlaylists");
            }
        }

        private bool _syncTemplates;
        [DataMember]
        public bool SyncTemplates
        {
            get { return _syncTemplates; }
            set
            {
                _syncTemplates = value;
                RaisePropertyChanged("SyncTemplates");
            }
        }

        private bool _syncMedia;
        [DataMember]
        public bool SyncMedia
        {
            get { return _syncMedia; }
            set
            {
                _syncMedia = value;
                RaisePropertyChanged("SyncMedia");
            }
        }

        private RVServerSyncMode _syncMode;
        [DataMember]
        public RVServerSyncMode SyncMode
        {
            get { return _syncMode; }
            set
            {
                if (_syncMode == value) return;

                _syncMode = value;
                RaisePropertyChanged("SyncMode");
            }
        }

        private bool _replaceFiles;
        [DataMember]
        public bool ReplaceFiles
        {
            get { return _replaceFiles; }
            set
            {
                _replaceFiles = value;
                RaisePropertyChanged("ReplaceFiles");
            }
        }

        #endregion

        #region Static

        /// <summary>
        /// volatile lets the unlocked null check in GetInstance see an instance that another thread
        /// published inside the lock.
        /// </summary>
        private static volatile RVPreferencesSynchronization _instance;
        private static RVSerializer<RVPreferencesSynchronization> _serializer = new RVSerializer<RVPreferencesSynchronization>();
        /// <summary>
        /// Built once at type initialization; the backup path appends ".Backup", giving
        /// SyncPreferences.pro6pref.Backup.
        /// </summary>
        private static readonly string SYNC_PREFS_PATH = Path.Combine(GarroNexDataFolders.Instance.PreferencesPath, "SyncPreferences.pro6pref");

        /// <summary>
        /// The first check skips the lock once loaded. The second check stops two threads that both
        /// saw null from loading twice.
        /// </summary>
        public static RVPreferencesSynchronization GetInstance()
        {
            if (_instance == null)
            {
                lock (syncRoot)
                {
                    if (_instance == null)
                    {
                        Load();
                    }
                }
            }
            return _instance;
        }

        /// <summary>
        /// Takes the same lock as GetInstance, so a reload cannot overlap the first load.
        /// </summary>
        public static void Reload()
        {
            lock (syncRoot)
            {
                Load();
            }
        }

        /// <summary>
        /// Load handles two different cases.  
        ///  First is when first loading the system the instance will be NULL so the "if (_instance == null)" is TRUE and we know we can overwrite it and return right away.
        ///  Otherwise it may be that the user is synchronizing preferences from the server and having refreshing his local prefs with what has been deserialized in tempPrefs.
        /// </summary>
        private static void Load()
        {
            // Runs the schema check before reading, so the serializer reads the file as it stands
            // after that check.
            CheckValidSchemaAndRollbackIfRequired(SYNC_PREFS_PATH);

            var tempPrefs = _serializer.Load(SYNC_PREFS_PATH);

            // On the first load, a null read falls back to a constructed instance that carries the
            // SetDefaults values, so GetInstance does not return null.
            if (_instance == null)
            {
                _instance = tempPrefs;
                if (_instance == null)
                    _instance = new RVPreferencesSynchronization(); //Just return new Prefs with no values cause file read returned NULL;
            }
            else
                RVBOHelper.CopyProperties(tempPrefs, _instance, true); //This time RVPrefs contains values and we copy them from the tempPrefs
        }

        public static void LoadPreviousPreferences()
        {
            RVPreferencesSynchronization tempPrefs = new RVPreferencesSynchronization();
            tempPrefs = _serializer.Load(SYNC_PREFS_PATH + ".Backup");
            // Nothing changes when the backup cannot be read or nothing has been loaded yet.
            // Unlike Reload, this runs without taking syncRoot.
            if (tempPrefs != null && _instance != null)
            {
                RVBOHelper.CopyProperties(tempPrefs, _instance, true);
            }
        }
        #endregion

        #region Methods

        internal void SavePreviousPreferences()
        {
            _serializer.Save(this, SYNC_PREFS_PATH + ".Backup");
        }

        internal void Save()
        {
            _serializer.Save(this, SYNC_PREFS_PATH);
        }

        /// <summary>
        /// Sets the four sync flags and sets SyncMode to UpdateClient; Source and ReplaceFiles are
        /// left as they are.
        /// </summary>
        internal void SetDefaults()
        {
            SyncLibrary = true;
            SyncPlaylists = false;
            SyncTemplates = false;
            SyncMedia = false;
            SyncMode = RVServerSyncMode.UpdateClient;
        }
        private static object syncRoot = new object();

        #endregion
    }
}
