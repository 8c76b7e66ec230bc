/*
 * Keeps the SDI output preferences as one lazily created, process-wide instance. It is loaded from
 * SDIPreferences.pro6pref when that file exists and saved only through Save.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using ProPresenter.Common;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.Common.Preferences
{
    /// <summary>
    /// The SDI output preferences (the HD/SDI tab): the output device and its alpha key type.
    /// </summary>
    [DataContract]
    public class RVPreferencesSDI
    {
        private static readonly RVSerializer<RVPreferencesSDI> _serializer = new RVSerializer<RVPreferencesSDI>();
        private static readonly string SDI_PREFS_PATH = Path.Combine(GarroNexDataFolders.Instance.PreferencesPath, "SDIPreferences.pro6pref");
        private static volatile RVPreferencesSDI _instance;
        private static readonly object syncRoot = new Object();

        /// <summary>
        /// There are no defaults: a fresh instance has a null output device and an AlphaKeyType of
        /// 0.
        /// </summary>
        [DataMember]
        public RVSSIODeviceData SelectedSSOutputDevice { get; set; }

        [DataMember]
        public int AlphaKeyType { get; set; }

        public static RVPreferencesSDI GetInstance()
        {
            if (_instance == null)
            {
                lock (syncRoot)
                {
                    // With no file, or a load that returns null, a fresh instance with those empty
                    // values is used.
                    if (_instance == null)
                        _instance = (File.Exists(SDI_PREFS_PATH) ? _serializer.Load(SDI_PREFS_PATH) : null) ?? new RVPreferencesSDI();
                }
            }
            return _instance;
        }

        /// <summary>
        /// Changes persist only when this is called.
        /// </summary>
        internal void Save()
        {
            _serializer.Save(this, SDI_PREFS_PATH);
        }
    }
}
