/*
 * Holds the advanced display preferences as a lazily loaded, process-wide singleton. The first
 * read of Instance deserializes the preferences file. When that yields nothing, it builds defaults
 * that select the first Direct3D adapter found. The adapter list is enumerated once, deduplicated
 * by device identifier and cached in a static field. The selected adapter also lives in a static
 * field, so every instance shares it; setting it copies its adapter number into CurrentAdapter and
 * raises a change notification. Save writes the object back to the same path that Load reads.
 */
namespace ProPresenter.BO.Common
{
    using Direct3D = Microsoft.DirectX.Direct3D;
    using ProPresenter.Common;
    using ProPresenter.Common.Serializer;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.IO;

    /// <summary>
    /// Encapsulates the advanced preferences of ProPresenter.
    /// </summary>
    [DataContract()]
    public class RVPreferencesAdvanced : INotifyPropertyChanged
    {
        /// <summary>
        /// Load and Save share this one serializer, and both use ADVANCED_PREFS_PATH, so the file
        /// read at startup is the one written back.
        /// </summary>
        private static RVSerializer<RVPreferencesAdvanced> _serializer = new RVSerializer<RVPreferencesAdvanced>();
        private static readonly string ADVANCED_PREFS_PATH = Path.Combine(GarroNexDataFolders.Instance.PreferencesPath, "AdvancedPreferences.pro5pref");

        /// <summary>
        /// Volatile for the unlocked first check in Instance, which skips the lock once Load has
        /// assigned a value.
        /// </summary>
        static volatile RVPreferencesAdvanced _instance;
        static object syncRoot = new object();

        /// <summary>
        /// Static, so every instance reads and writes this same field, and a deserialized object
        /// that sets SelectedAdapter changes it for all readers.
        /// </summary>
        static RVAdapterInformation _selectedAdapter;

        /// <summary>
        /// Stays null until AdaptersList is first read; from then on the cached list is returned
        /// and adapters are not enumerated again.
        /// </summary>
        static Collection<RVAdapterInformation> _graphisCardList = null;
        private RVScaleBehaviour? _backgroundScaleBehavior;
        private RVScaleBehaviour? _foregroundScaleBehavior;

        /// <summary>
        /// Gets the singleton instance of advanced preferences.
        /// </summary>
        public static RVPreferencesAdvanced Instance
        {
            get
            {
                if (_instance == null)
                {
                    // The second null check inside the lock stops two threads that both saw null
                    // from each calling Load.
                    lock (syncRoot)
                    {
                        if (_instance == null)
                            Load();
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// Gets all adapters in the computer.
        /// </summary>
        public static Collection<RVAdapterInformation> AdaptersList
        {
            get
            {
                if (_graphisCardList == null)
                {
                    _graphisCardList = new Collection<RVAdapterInformation>();

                    // Enumeration order is kept and the first match wins. For example, if adapters
                    // 0 and 1 report the same DeviceIdentifier, only adapter 0 is added, so
                    // adapter numbers in the list can skip values.
                    foreach (Direct3D.AdapterInformation adapter in Direct3D.Manager.Adapters)
                    {
                        // check for dupes, only one instance of each adapter in collection
                        if (!_graphisCardList.Any(adapterInfo => adapterInfo.DeviceIdentifier == adapter.Information.DeviceIdentifier))
                        {
                            _graphisCardList.Add(
                                new RVAdapterInformation
                                        {
                                            AdapterNumber = adapter.Adapter,
                                            Description = adapter.Information.Description,
                                            DeviceIdentifier = adapter.Information.DeviceIdentifier
                                        });
                        }
                    }
                }

                return _graphisCardList;
            }
        }

        /// <summary>
        /// Gets or sets the primary selected adapter.
        /// </summary>
        [DataMember]
        public RVAdapterInformation SelectedAdapter
        {
            get
            {
                return _selectedAdapter;
            }

            set
            {
                _selectedAdapter = value;
                // Keeps CurrentAdapter in step with the selection; setting CurrentAdapter directly
                // does not change SelectedAdapter.
                this.CurrentAdapter = _selectedAdapter.AdapterNumber;
                this.OnPropertyChanged("SelectedAdapter");
            }
        }

        /// <summary>
        /// Gets or sets the application's desktop / windowed adapter
        /// </summary>
        [DataMember]
        public int CurrentAdapter { get; set; }

        /// <summary>
        /// Gets Default scale behavior for backgound
        /// </summary>
        [DataMember]
        public RVScaleBehaviour BackgroundScaleBehavior
        {
            get
            {
                // The nullable backing field lets an object deserialized without this member read
                // StretchToFill, rather than ScaleToFit, the enum's zero value.
                if(!_backgroundScaleBehavior.HasValue)
                {
                    _backgroundScaleBehavior = RVScaleBehaviour.StretchToFill;
                }
                return _backgroundScaleBehavior.Value;
            }
            set
            {
                _backgroundScaleBehavior = value;
            }
        }

        /// <summary>
        /// Gets Default scale behavior for foreground
        /// </summary>
        [DataMember]
        public RVScaleBehaviour ForegroundScaleBehavior
        {
            get
            {
                // Same lazy default as BackgroundScaleBehavior, here ScaleToFit.
                if(!_foregroundScaleBehavior.HasValue)
                {
                    _foregroundScaleBehavior = RVScaleBehaviour.ScaleToFit;
                }
                return _foregroundScaleBehavior.Value;
            }
            set
            {
                this._foregroundScaleBehavior = value;
            }
        }

        /// <summary>
        /// Save this instance to the preference file.
        /// </summary>
        internal void Save()
        {
            _serializer.Save(this, ADVANCED_PREFS_PATH);
        }

        /// <summary>
        /// Load the previously stored preferences, or the defaults.
        /// </summary>
        static void Load()
        {
            // A null result from the serializer counts as no stored preferences and sends control
            // to the defaults path.
            _instance = _serializer.Load(ADVANCED_PREFS_PATH);

            if (_instance == null)
            {
                _instance = new RVPreferencesAdvanced();
                _instance.LoadDefaults();
            }
        }

        void LoadDefaults()
        {
            // Set to 0 first, then overwritten by the SelectedAdapter setter with the first listed
            // adapter's number.
            this.CurrentAdapter = 0;
            SelectedAdapter = AdaptersList.FirstOrDefault();
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
