/*
 * Holds the edge-blend settings as one lazily created, process-wide instance. It is read from
 * EdgeBlendPreferences.pro6pref in the preferences folder when that file exists, and written back
 * only by Save. Every setter raises PropertyChanged. GridSizeText is derived from GridSize, so
 * both are notified together.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using ProPresenter.Common;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.Common.Preferences
{
    /// <summary>
    /// The edge-blend preferences: whether blending is on and the size of the alignment grid, which
    /// the preferences' text box edits as text (text that is not a number leaves the size as it was).
    /// </summary>
    [DataContract]
    public class RVPreferencesEdgeBlend : INotifyPropertyChanged
    {
        /// <summary>
        /// The serializer and path are static and shared by loading and saving. The path is
        /// computed once, when the class is first used.
        /// </summary>
        private static readonly RVSerializer<RVPreferencesEdgeBlend> _serializer = new RVSerializer<RVPreferencesEdgeBlend>();
        private static readonly string EDGE_BLEND_PREFS_PATH = Path.Combine(GarroNexDataFolders.Instance.PreferencesPath, "EdgeBlendPreferences.pro6pref");
        /// <summary>
        /// Volatile, so the double-checked creation in GetInstance publishes a fully built instance
        /// to other threads.
        /// </summary>
        private static volatile RVPreferencesEdgeBlend _instance;
        private static readonly object syncRoot = new Object();
        private bool _enableEdgeBlending;
        private int _gridSize;

        [DataMember]
        public bool EnableEdgeBlending
        {
            get { return _enableEdgeBlending; }
            set { _enableEdgeBlending = value; OnPropertyChanged("EnableEdgeBlending"); }
        }

        [DataMember]
        public int GridSize
        {
            get { return _gridSize; }
            set
            {
                _gridSize = value;
                OnPropertyChanged("GridSize");
                // Text bound to GridSizeText refreshes whenever the number changes.
                OnPropertyChanged("GridSizeText");
            }
        }

        public string GridSizeText
        {
            get { return _gridSize.ToString(); }
            set
            {
                int size;
                // "12" sets 12 and "-5" sets -5. Text such as "abc", or a number too large for an
                // int, leaves the size unchanged.
                if (int.TryParse(value, out size))
                    GridSize = size;
            }
        }

        public static RVPreferencesEdgeBlend GetInstance()
        {
            if (_instance == null)
            {
                lock (syncRoot)
                {
                    // With no file, or a load that returns null, the defaults are blending off and
                    // a grid size of 0.
                    if (_instance == null)
                        _instance = (File.Exists(EDGE_BLEND_PREFS_PATH) ? _serializer.Load(EDGE_BLEND_PREFS_PATH) : null) ?? new RVPreferencesEdgeBlend();
                }
            }
            return _instance;
        }

        /// <summary>
        /// Nothing saves automatically. Changes persist only when this is called.
        /// </summary>
        internal void Save()
        {
            _serializer.Save(this, EDGE_BLEND_PREFS_PATH);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local, so an unsubscribe between the null check and the
            // call cannot leave it null.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
