/*
 * Keeps the live video preferences as one lazily created, process-wide instance. It is loaded from
 * LiveVideoPreferences.pro6pref when that file exists and written back by Save. The same defaults
 * are applied both at construction and before deserializing, so values the file lacks fall back to
 * them.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using ProPresenter.Common;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.Common.Preferences
{
    /// <summary>
    /// The live video input (a mode of a render engine device) and its scaling, stored in
    /// LiveVideoPreferences.pro6pref in the preferences folder.
    /// </summary>
    [DataContract]
    public class RVPreferencesLiveVideo
    {
        private static readonly RVSerializer<RVPreferencesLiveVideo> _serializer = new RVSerializer<RVPreferencesLiveVideo>();
        private static readonly string LIVE_VIDEO_PREFS_PATH = Path.Combine(GarroNexDataFolders.Instance.PreferencesPath, "LiveVideoPreferences.pro6pref");
        private static volatile RVPreferencesLiveVideo _instance;
        private static readonly object syncRoot = new Object();

        /// <summary>
        /// A new instance starts with an aspect ratio kept and empty device entries for video and
        /// audio.
        /// </summary>
        public RVPreferencesLiveVideo()
        {
            LoadDefaults();
        }

        [DataMember]
        public bool PreserveAspectRatio { get; set; }

        [DataMember]
        public RVSSIODeviceData SelectedSSVideoInputDevice { get; set; }

        [DataMember]
        public RVSSIODeviceData SelectedSSAudioInputDevice { get; set; }

        /// <summary>
        /// Data-contract deserialization does not run the constructor. The defaults are set here,
        /// before the stored members are read, so a member missing from the file keeps its default
        /// instead of null.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            LoadDefaults();
        }

        /// <summary>No input chosen (the disabled device) and the picture's proportions kept.</summary>
        private void LoadDefaults()
        {
            PreserveAspectRatio = true;
            SelectedSSVideoInputDevice = new RVSSIODeviceData();
            SelectedSSAudioInputDevice = new RVSSIODeviceData();
        }

        public static RVPreferencesLiveVideo GetInstance()
        {
            if (_instance == null)
            {
                lock (syncRoot)
                {
                    // With no file, or a load that returns null, a default instance is created.
                    if (_instance == null)
                        _instance = (File.Exists(LIVE_VIDEO_PREFS_PATH) ? _serializer.Load(LIVE_VIDEO_PREFS_PATH) : null) ?? new RVPreferencesLiveVideo();
                }
            }
            return _instance;
        }

        /// <summary>
        /// Changes persist only when this is called.
        /// </summary>
        internal void Save()
        {
            _serializer.Save(this, LIVE_VIDEO_PREFS_PATH);
        }
    }
}
