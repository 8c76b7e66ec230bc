namespace ProPresenter.BO.Common.Preferences
{
    /// <summary>
    /// All preferences of the program, one group each, as the preferences dialog shows them.
    /// Each group is stored in its own file and loaded on first use.
    /// </summary>
    public class RVPreferences
    {
        private static readonly RVPreferences _instance = new RVPreferences();

        public static RVPreferences GetInstance()
        {
            return _instance;
        }

        public RVPreferencesGeneral General
        {
            get { return RVPreferencesGeneral.GetInstance(); }
        }

        public RVPreferencesDisplay Display
        {
            get { return RVPreferencesDisplay.GetInstance(); }
        }

        public RVPreferencesMultiScreen MultiScreen
        {
            get { return RVPreferencesMultiScreen.GetInstance(); }
        }

        public RVPreferencesLabels Labels
        {
            get { return RVPreferencesLabels.GetInstance(); }
        }

        public RVPreferencesLiveVideo LiveVideo
        {
            get { return RVPreferencesLiveVideo.GetInstance(); }
        }

        public RVPreferencesNetwork Network
        {
            get { return RVPreferencesNetwork.GetInstance(); }
        }

        public RVPreferencesDVD DVD
        {
            get { return RVPreferencesDVD.GetInstance(); }
        }

        public RVPreferencesSynchronization Sync
        {
            get { return RVPreferencesSynchronization.GetInstance(); }
        }

        public RVPreferencesAdvanced Advanced
        {
            get { return RVPreferencesAdvanced.GetInstance(); }
        }

        public RVPreferencesCloud CloudSync
        {
            get { return RVPreferencesCloud.GetInstance(); }
        }

        public RVPreferencesSDI SDI
        {
            get { return RVPreferencesSDI.GetInstance(); }
        }

        public RVPreferencesEdgeBlend EdgeBlend
        {
            get { return RVPreferencesEdgeBlend.GetInstance(); }
        }

        /// <summary>Set while the library folder changes, so playlists don't resolve items meanwhile.</summary>
        public static bool isLibraryPathChanged;

        /// <summary>Loads again from their files the groups that can be reloaded (after the files were replaced).</summary>
        public void ForceLoad()
        {
            RVPreferencesGeneral.Reload();
            RVPreferencesDisplay.Reload();
            RVPreferencesMultiScreen.Reload();
            RVPreferencesDVD.Reload();
            RVPreferencesSynchronization.Reload();
            RVPreferencesAdvanced.Reload();
            RVPreferencesCloud.Reload();
        }

        /// <summary>Set after the preferences were reset to their defaults (the Revert button is shown then).</summary>
        public bool IsPreferencesReset { get; set; }

        /// <summary>Keeps a backup of the groups a reset changes, which the Revert button restores.</summary>
        public void SavePreviousPreferences()
        {
            Display.SavePreviousPreferences();
            MultiScreen.SavePreviousPreferences();
            DVD.SavePreviousPreferences();
            Sync.SavePreviousPreferences();
            Advanced.SavePreviousPreferences();
        }

        public void RevealRevertButton()
        {
            General.RevertButtonVisibility = System.Windows.Visibility.Visible;
        }

        public void SetDefaults()
        {
            Display.SetDefaults();
            MultiScreen.SetDefaults();
            DVD.SetDefaults();
            Sync.SetDefaults();
            Advanced.SetDefaults();
        }

        /// <summary>Writes every group to its file.</summary>
        public void Save()
        {
            General.Save();
            Display.Save();
            MultiScreen.Save();
            Labels.Save();
            LiveVideo.Save();
            SDI.Save();
            EdgeBlend.Save();
        }
    }
}
