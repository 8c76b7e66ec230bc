using System;
using System.IO;
using System.Runtime.Serialization;
using ProPresenter.Common;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.Common.Preferences
{
    /// <summary>
    /// The labels offered for groups and the categories of the library, stored in
    /// LabelsPreferences.pro6pref in the preferences folder.
    /// </summary>
    [DataContract]
    public class RVPreferencesLabels
    {
        private static readonly RVSerializer<RVPreferencesLabels> _serializer = new RVSerializer<RVPreferencesLabels>();
        private static readonly string LABELS_PREFS_PATH = Path.Combine(GarroNexDataFolders.Instance.PreferencesPath, "LabelsPreferences.pro6pref");
        private static volatile RVPreferencesLabels _instance;
        private static readonly object syncRoot = new Object();

        public RVPreferencesLabels()
        {
            LoadDefaults();
        }

        [DataMember]
        public RVObservableCollection<RVColoredLabel> GroupLabels { get; set; }

        [DataMember]
        public RVObservableCollection<RVLibraryCategory> LibraryCategories { get; set; }

        /// <summary>The named slide labels offered when labelling slides.</summary>
        [DataMember]
        public RVObservableCollection<RVColoredLabel> SlideLabels { get; set; }

        /// <summary>Whether tags are shown (and can be selected) in the playlists.</summary>
        [DataMember]
        public bool TagVisibilitySetting { get; set; }

        /// <summary>The group label whose hot key was last changed, and its new key.</summary>
        public Guid GroupChangedID { get; set; }

        public string GroupHotKeyChanged { get; set; }

        public void SetDefaultLibraryCategories()
        {
            LibraryCategories = new RVObservableCollection<RVLibraryCategory>();
        }

        public void SetDefaultGroupLabels()
        {
            GroupLabels = new RVObservableCollection<RVColoredLabel>();
        }

        public void SetDefaultSlideLabels()
        {
            SlideLabels = new RVObservableCollection<RVColoredLabel>();
        }

        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            LoadDefaults();
        }

        private void LoadDefaults()
        {
            GroupLabels = new RVObservableCollection<RVColoredLabel>();
            LibraryCategories = new RVObservableCollection<RVLibraryCategory>();
            SlideLabels = new RVObservableCollection<RVColoredLabel>();
        }

        public static RVPreferencesLabels GetInstance()
        {
            if (_instance == null)
            {
                lock (syncRoot)
                {
                    if (_instance == null)
                        _instance = (File.Exists(LABELS_PREFS_PATH) ? _serializer.Load(LABELS_PREFS_PATH) : null) ?? new RVPreferencesLabels();
                }
            }
            return _instance;
        }

        internal void Save()
        {
            _serializer.Save(this, LABELS_PREFS_PATH);
        }
    }

    /// <summary>
    /// A category presentations of the library are sorted into.
    /// </summary>
    [DataContract]
    public class RVLibraryCategory
    {
        public RVLibraryCategory(string category)
        {
            this.Category = category;
        }

        [DataMember]
        public string Category { get; set; }
    }
}
