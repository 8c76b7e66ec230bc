/*
 * Holds the multi-screen preferences as one lazily loaded shared instance that is saved to and
 * loaded from a preferences file, and its setters raise PropertyChanged so bound views follow
 * changes. GetInstance runs Load once under a lock. Reload runs Load again, and because an
 * instance already exists, it copies the loaded values onto that same object. The chosen
 * configuration is stored only as an index into Configurations. Save and SavePreviousPreferences
 * write the main file and a ".Backup" file, and LoadPreviousPreferences copies the backup onto the
 * current instance.
 */
using ProPresenter.DO.Serialization;
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using System.Windows;
using System.Xml.Serialization;
using ProPresenter.Common;


namespace ProPresenter.BO.Common.Preferences
{
    [DataContract]
    public class RVPreferencesMultiScreen : INotifyPropertyChanged
    {
        /// <summary>
        /// Volatile so the unlocked null check in GetInstance sees an instance written by another
        /// thread inside the lock.
        /// </summary>
        private static volatile RVPreferencesMultiScreen _instance;
        private bool _isMultiScreenEnabled;
        private RVMultiScreenLayout _selectedMultiScreenLayout = RVMultiScreenLayout.TripleHead2Go;
        private RVObservableCollection<RVMultiScreenConfiguration> _configurations;
        private RVMultiScreenConfiguration _defaultConfiguration;
        private int _selectedConfigurationIndex;

        /// <summary>
        /// Private, so outside code gets instances through GetInstance.
        /// </summary>
        private RVPreferencesMultiScreen()
        {
            SetDefaults();
        }

        /// <summary>
        /// Resets only the enabled flag and the layout; Configurations and the selected index are
        /// left as they are.
        /// </summary>
        internal void SetDefaults()
        {
            IsMultiScreenEnabled = false;
            SelectedMultiScreenLayout = RVMultiScreenLayout.TripleHead2Go;
        }

        // The callback to check whether advance module is enabled or not.
        public Func<bool> IsAdvanceModuleEnabledCallback { get; set; }

        [DataMember]
        public bool IsMultiScreenEnabled
        {
            get
            { return _isMultiScreenEnabled; }
            set
            {
                _isMultiScreenEnabled = value;
                OnPropertyChanged("IsMultiScreenEnabled");
            }
        }


        [DataMember]
        public RVMultiScreenLayout SelectedMultiScreenLayout
        {
            get
            { return _selectedMultiScreenLayout; }
            set
            {
                _selectedMultiScreenLayout = value;
                OnPropertyChanged("SelectedMultiScreenLayout");
            }
        }

        [DataMember]
        public RVObservableCollection<RVMultiScreenConfiguration> Configurations
        {
            get
            {
                // Created on first read so Configurations never returns null;
                // SelectedConfiguration and Load call Count, IndexOf and Add on it without
                // checking.
                if (_configurations == null)
                {
                    _configurations = new RVObservableCollection<RVMultiScreenConfiguration>();
                }
                return _configurations;
            }
            set
            {
                // Compares references, so assigning the collection already held raises no event.
                if (value != _configurations)
                {
                    _configurations = value;
                    OnPropertyChanged("Configurations");
                }
            }
        }

        //Hiding it from serialization, here on, selecting a configuration is basically setting index.
        public RVMultiScreenConfiguration SelectedConfiguration
        {
            get
            {
                // With two configurations, index 1 returns the second one, while index 2 or -1
                // falls through to _defaultConfiguration, which Load creates.
                if (SelectedConfigurationIndex >= 0 && SelectedConfigurationIndex < Configurations.Count)
                {
                    return Configurations[SelectedConfigurationIndex];
                }
                return _defaultConfiguration;
            }
            set
            {
                if (value == null)
                    return;
                // IndexOf gives -1 for a configuration not in Configurations, so the getter then
                // returns the default configuration. Both events are raised even when the index
                // did not change.
                SelectedConfigurationIndex = Configurations.IndexOf(value);
                OnPropertyChanged("SelectedConfiguration");
                OnPropertyChanged("SelectedConfigurationIndex");
            }
        }
        [DataMember]
        public int SelectedConfigurationIndex
        {
            get { return _selectedConfigurationIndex; }
            set
            {
                // Raises events only on a real change, and also raises SelectedConfiguration
                // because that value is derived from the index.
                if (value != _selectedConfigurationIndex)
                {
                    _selectedConfigurationIndex = value;
                    OnPropertyChanged("SelectedConfigurationIndex");
                    OnPropertyChanged("SelectedConfiguration");
                }
            }
        }

        #region Serialization

        private static RVSerializer<RVPreferencesMultiScreen> _serializer = new RVSerializer<RVPreferencesMultiScreen>();

        /// <summary>
        /// Computed once, when the type is first used, from the preferences folder.
        /// </summary>
        private static readonly string MULTI_SCREEN_PREFS_PATH = Path.Combine(GarroNexDataFolders.Instance.PreferencesPath, "MultiScreenPreferences.pro6pref");

        private static void Load()
        {
            // Checks the file's schema before it is read, so the serializer reads the file as it
            // stands after any rollback.
            PreferencesValidationUtility.CheckValidSchemaAndRollbackIfRequired(MULTI_SCREEN_PREFS_PATH);

            RVPreferencesMultiScreen loadedprefsObject = _serializer.Load(MULTI_SCREEN_PREFS_PATH);

            // A first load builds the shared instance. A later load keeps the existing object so
            // references and event subscribers stay attached.
            if (_instance == null)
            {
                _instance = loadedprefsObject;

                // With nothing loaded, a fresh instance gets one configuration, selected at index
                // 0.
                if (_instance == null)
                {
                    _instance = new RVPreferencesMultiScreen();
                    var configuration = new RVMultiScreenConfiguration();
                    _instance.Configurations.Add(configuration);
                    _instance.SelectedConfiguration = configuration;
                }

                // Fallback that SelectedConfiguration returns when the index is out of range.
                _instance._defaultConfiguration = new RVMultiScreenConfiguration();
                _instance._defaultConfiguration.SetDefaults();
            }
            else
            {
                // Copies the loaded values onto the live instance instead of replacing it.
                RVBOHelper.CopyProperties(loadedprefsObject, _instance, true);
            }
        }

        public static void LoadPreviousPreferences()
        {
            RVPreferencesMultiScreen prefs = new RVPreferencesMultiScreen();
            prefs = _serializer.Load(MULTI_SCREEN_PREFS_PATH + ".Backup");
            // Nothing changes when the backup gives no object or no instance exists yet.
            if (prefs != null && _instance != null)
            {
                RVBOHelper.CopyProperties(prefs, _instance, true);
            }
        }

        internal void SavePreviousPreferences()
        {
            // Writes the backup file that LoadPreviousPreferences reads.
            _serializer.Save(this, MULTI_SCREEN_PREFS_PATH + ".Backup");
        }

        internal void Save()
        {
            _serializer.Save(this, MULTI_SCREEN_PREFS_PATH);
        }
        #endregion

        #region Singleton

        private static object syncRoot = new Object();

        public static RVPreferencesMultiScreen GetInstance()
        {
            if (_instance == null)
            {
                // Double-checked locking: the second null check stops two threads that both passed
                // the first check from loading twice.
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

        public static void Reload()
        {
            // Uses the same lock as GetInstance. If no instance exists yet, this performs the
            // first load.
            lock (syncRoot)
            {
                Load();
            }
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(String propertyName)
        {
            // A local copy keeps the handler from turning null between the check and the call if
            // another thread unsubscribes.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
