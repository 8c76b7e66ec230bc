/*
 * Holds advanced output and audio settings as one lazily created, process-wide instance that is
 * serialized to a preferences file under the GarroNexDataFolders preferences path. GetInstance
 * uses double-checked locking around Load. Load first lets PreferencesValidationUtility rewrite or
 * delete the file, then deserializes it, and falls back to a new object with LoadDefaults when
 * nothing comes back. Reload runs Load again under the same lock and copies the loaded values onto
 * the existing instance, so existing references stay valid. Save writes the main file,
 * SavePreviousPreferences writes a ".Backup" sibling, and LoadPreviousPreferences copies that
 * backup back onto the current instance.
 */
using ProPresenter.Common;
using ProPresenter.Common.Serializer;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel.Channels;

namespace ProPresenter.BO.Common.Preferences
{
    [DataContract]
    public class RVPreferencesAdvanced : INotifyPropertyChanged
    {
        /// <summary>
        /// One serializer is shared by every load and save, for both the main file and the
        /// ".Backup" file.
        /// </summary>
        private static RVSerializer<RVPreferencesAdvanced> _serializer = new RVSerializer<RVPreferencesAdvanced>();

        /// <summary>
        /// Computed once when the type initializes; the backup path is this value with ".Backup"
        /// appended.
        /// </summary>
        private static readonly string ADVANCED_PREFS_PATH =
            Path.Combine(GarroNexDataFolders.Instance.PreferencesPath, "AdvancedPreferences.pro6pref");

        /// <summary>
        /// Volatile so the unlocked null check in GetInstance sees an instance that another thread
        /// has fully published.
        /// </summary>
        private static volatile RVPreferencesAdvanced _instance;
        /// <summary>
        /// Serializes the first Load from GetInstance against any Reload call.
        /// </summary>
        private static object syncRoot = new object();

        #region RV-Hardware Consumption Specific

        private static Collection<RVAdapterInformation> _graphisCardList = null;

        private static RVAdapterInformation _selectedAdapter;

        /// <summary>
        /// Fetches the instance of the advanced preferences from file.
        /// </summary>
        /// <returns></returns>
        public static RVPreferencesAdvanced GetInstance()
        {
            if (null == _instance)
            {
                lock (syncRoot)
                {
                    // Second check inside the lock: two threads that both saw null before locking
                    // would otherwise both run Load.
                    if (null == _instance)
                    {
                        Load();
                    }
                }
            }

            return _instance;
        }

        /// <summary>
        /// Nullable so an unset value is resolved on first read. For example, with the field still
        /// null, reading BackgroundScaleBehavior stores StretchToFill and returns it.
        /// </summary>
        private RVScaleBehavior? _backgroundScaleBehavior;

        [DataMember]
        public RVScaleBehavior BackgroundScaleBehavior
        {
            get
            {
                if (!_backgroundScaleBehavior.HasValue)
                {
                    _backgroundScaleBehavior = RVScaleBehavior.StretchToFill;
                }

                return _backgroundScaleBehavior.Value;
            }

            set
            {
                _backgroundScaleBehavior = value;
            }
        }

        /// <summary>
        /// Same lazy pattern as the background value, but it resolves to ScaleToFit; neither scale
        /// setter raises PropertyChanged.
        /// </summary>
        private RVScaleBehavior? _foregroundScaleBehavior;

        [DataMember]
        public RVScaleBehavior ForegroundScaleBehavior
        {
            get
            {
                if (!_foregroundScaleBehavior.HasValue)
                {
                    _foregroundScaleBehavior = RVScaleBehavior.ScaleToFit;
                }

                return _foregroundScaleBehavior.Value;
            }

            set
            {
                _foregroundScaleBehavior = value;
            }
        }

        private bool _isAnamorphicOutputEnabled;

        [DataMember]
        public bool IsAnamorphicOutputEnabled
        {
            get { return _isAnamorphicOutputEnabled; }
            set
            {
                _isAnamorphicOutputEnabled = value;
                OnPropertyChanged("IsAnamorphicOutputEnabled");
            }
        }

        private int _audioDelay;

        [DataMember]
        public int AudioDelay
        {
            get { return _audioDelay; }
            set
            {
                var val = value;
                if (_audioDelay != val)
                {
                    _audioDelay = val;
                    OnPropertyChanged("AudioDelay");
                    // AudioDelayText is derived from the same field, so bindings to the text form
                    // are notified as well.
                    OnPropertyChanged("AudioDelayText");
                }
            }
        }

        /// <summary>
        /// Not a DataMember, so it is never saved. Text that does not parse, such as "12ms", leaves
        /// the delay unchanged, while "250" sets AudioDelay to 250 and raises both notifications.
        /// </summary>
        public string AudioDelayText
        {
            get { return _audioDelay.ToString(); }
            set
            {
                int val;
                if (Int32.TryParse(value, out val))
                {
                    AudioDelay = val;
                }
            }
        }

        private int _audioChannels = 2;

        [DataMember]
        public int AudioChannels
        {
            get { return _audioChannels; }
            set
            {
                if (_audioChannels != value)
                {
                    _audioChannels = value;
                    OnPropertyChanged("AudioChannels");
                }
            }
        }

        private bool _keyClickSuppressVideo;

        [DataMember]
        public bool KeyClickSuppressVideo
        {
            get { return _keyClickSuppressVideo; }
            set
            {
                if (_keyClickSuppressVideo != value)
                {
                    _keyClickSuppressVideo = value;
                    OnPropertyChanged("KeyClickSuppressVideo");
                }
            }
        }

        #endregion
        /// <summary>
        /// Sets default values for all of the Advanced Preferences properties
        /// </summary>
        internal void SetDefaults()
        {
            // Resets all six settings. ForegroundScaleBehavior becomes StretchToFill here, unlike
            // the ScaleToFit getter fallback, and IsAnamorphicOutputEnabled becomes true.
            BackgroundScaleBehavior = RVScaleBehavior.StretchToFill;
            ForegroundScaleBehavior = RVScaleBehavior.StretchToFill;
            AudioChannels = 2;
            AudioDelay = 0;
            IsAnamorphicOutputEnabled = true;
            KeyClickSuppressVideo = false;
        }

        /// <summary>
        /// Reloads the preference file.
        /// </summary>
        public static void Reload()
        {
            // Takes the lock even when an instance exists; because _instance is then non-null,
            // Load copies into it instead of replacing it.
            lock (syncRoot)
            {
                Load();
            }
        }

        /// <summary>
        /// load the Previous Preferences
        /// </summary>
        /// <returns></returns>
        public static void LoadPreviousPreferences()
        {
            var preferences = new RVPreferencesAdvanced();

            // Reads the ".Backup" file written by SavePreviousPreferences. If that yields null, or
            // no instance has been loaded yet, nothing changes.
            preferences = _serializer.Load(ADVANCED_PREFS_PATH + ".Backup");

            if (preferences != null && _instance != null)
            {
                RVBOHelper.CopyProperties(preferences, _instance, true);
            }
        }

        /// <summary>
        /// Save the Preferences
        /// </summary>
        internal void SavePreviousPreferences()
        {
            _serializer.Save(this, ADVANCED_PREFS_PATH + ".Backup");
        }

        /// <summary>
        /// Save the Preferences
        /// </summary>
        internal void Save()
        {
            _serializer.Save(this, ADVANCED_PREFS_PATH);
        }

        #region Helpers

        /// <summary>
        /// Loads the advanced preferences. Either by creating a new instance or by deserializing from file.
        /// </summary>
        private static void Load()
        {
            // Runs before deserializing, so a file using the older data-contract namespace is
            // rewritten in place and a file that fails to parse as XML is deleted first.
            PreferencesValidationUtility.CheckValidSchemaAndRollbackIfRequired(ADVANCED_PREFS_PATH);

            var preferences = _serializer.Load(ADVANCED_PREFS_PATH);
            // On the first load the deserialized object itself becomes the singleton; later loads
            // go to the else branch.
            if (null == _instance)
            {
                _instance = preferences;

                if (null == _instance)
                {
                    // Reached when the file is absent or deserialization gives null. LoadDefaults
                    // sets only the two flags below; the scale behaviors come from the getter
                    // fallbacks, AudioChannels from its initializer of 2, and AudioDelay stays 0.
                    _instance = new RVPreferencesAdvanced();

                    _instance.LoadDefaults();
                }
            }
            else
            {
                RVBOHelper.CopyProperties(preferences, _instance, true);
            }
        }

        /// <summary>
        /// Loads the default values when the preferences file is not found or is corrupt.
        /// </summary>
        private void LoadDefaults()
        {
            IsAnamorphicOutputEnabled = false;
            KeyClickSuppressVideo = false;
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }

    /// <summary>
    /// Describes a display adapter; equality uses AdapterNumber and Description only, so
    /// DeviceIdentifier does not affect matching.
    /// </summary>
    public class RVAdapterInformation
    {
        public string Description { get; set; }
        public int AdapterNumber { get; set; }
        public Guid DeviceIdentifier { get; set; }

        public override bool Equals(object obj)
        {
            var other = obj as RVAdapterInformation;

            if (other == null)
            {
                return false;
            }

            // For example, adapters (1, "GPU A") and (1, "GPU A") with different DeviceIdentifier
            // values are equal, while (1, "GPU A") and (2, "GPU A") are not.
            var value = AdapterNumber == other.AdapterNumber && Description.Equals(other.Description)
                            ? true
                            : false;

            return value;
        }

        /// <summary>
        /// The override on equals required a hashcode match
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Combines the same two members that Equals compares, so equal adapters get equal
            // hashes; a null Description contributes 0.
            return this.AdapterNumber ^ (this.Description == null ? 0 : this.Description.GetHashCode());
        }
    }
}
