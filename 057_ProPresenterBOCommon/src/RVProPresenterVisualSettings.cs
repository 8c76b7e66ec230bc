using System;
using System.IO;
using System.Runtime.Serialization;
using ProPresenter.Common;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.Common
{
    /// <summary>
    /// Choices the user made in the program's windows (which templates are the defaults), kept in
    /// VisualSettings.pro6pref in the preferences folder.
    /// </summary>
    [DataContract]
    public partial class RVProPresenterVisualSettings
    {
        private static readonly RVSerializer<RVProPresenterVisualSettings> _serializer = new RVSerializer<RVProPresenterVisualSettings>();
        private static readonly string VISUAL_SETTINGS_PATH = Path.Combine(GarroNexDataFolders.Instance.PreferencesPath, "VisualSettings.pro6pref");
        private static volatile RVProPresenterVisualSettings _instance;
        private static readonly object syncRoot = new Object();

        [DataMember]
        public Guid SelectedPresentationTemplate { get; set; }

        [DataMember]
        public Guid SelectedMessagesTemplate { get; set; }

        [DataMember]
        public Guid SelectedBibleTemplate { get; set; }

        [DataMember]
        public Guid SelectedTwitterTemplate { get; set; }

        [DataMember]
        public Guid SelectedTwitterMediaTemplate { get; set; }

        [DataMember]
        public Guid SelectedInstagramTemplate { get; set; }

        /// <summary>The signed-in Twitter account: its OAuth token, token secret, verifier and user name.</summary>
        [DataMember]
        public string TwitterUserToken { get; set; }

        [DataMember]
        public string TwitterUserTokenSecret { get; set; }

        [DataMember]
        public string TwitterUserVerifier { get; set; }

        [DataMember]
        public string TwitterUserUsername { get; set; }

        /// <summary>The signed-in Instagram account: its access token and user name.</summary>
        [DataMember]
        public string InstagramUserToken { get; set; }

        [DataMember]
        public string InstagramUserUsername { get; set; }

        /// <summary>Whether hashtags stand out in social media posts.</summary>
        [DataMember]
        public bool SocialMediaHighlightHashtags { get; set; }

        /// <summary>The user name of the signed-in SongSelect account.</summary>
        [DataMember]
        public string SongSelectUserName { get; set; }

        /// <summary>The custom colours of the colour dialog, as Windows Forms keeps them (BGR integers).</summary>
        [DataMember]
        public int[] CustomColors { get; set; }

        private RVFormatBarSettings _formatBarSettings;

        /// <summary>The slide editor's format bar: the text settings it applies and restores.</summary>
        [DataMember]
        public RVFormatBarSettings FormatBarSettings
        {
            get { return _formatBarSettings ?? (_formatBarSettings = new RVFormatBarSettings()); }
            set { _formatBarSettings = value; }
        }

        public static RVProPresenterVisualSettings GetInstance()
        {
            if (_instance == null)
            {
                lock (syncRoot)
                {
                    if (_instance == null)
                        _instance = (File.Exists(VISUAL_SETTINGS_PATH) ? _serializer.Load(VISUAL_SETTINGS_PATH) : null) ?? new RVProPresenterVisualSettings();
                }
            }
            return _instance;
        }
    }
}
