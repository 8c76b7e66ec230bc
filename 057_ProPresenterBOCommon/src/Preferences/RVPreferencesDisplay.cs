/*
 * Holds the shared display preferences for the output window and saves them to a preferences file
 * with a ".Backup" copy. These cover window behaviour, output size, colour and position, the
 * chosen output and stage screens, and corner pin regions for one, two or three outputs.
 * GetInstance loads the singleton once, and Load then checks that the saved screens still exist
 * and fills corner pins missing from older files. Several derived sizes divide the output width by
 * the number of outputs from the multi-screen preferences. The SelectedScreen getter may replace a
 * stale or unknown screen with a default and caches that choice.
 */
using ProPresenter.BO.UndoRedo;
using ProPresenter.Common;
using ProPresenter.DO.Serialization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Media;
using Screen = System.Windows.Forms.Screen;

namespace ProPresenter.BO.Common.Preferences
{
    [DataContract]
    public class RVPreferencesDisplay: INotifyPropertyChanged
    {
        #region PrivateVariable

        private static RVSerializer<RVPreferencesDisplay> _serializer = new RVSerializer<RVPreferencesDisplay>();
        private static readonly string DISPLAY_PREFS_PATH = Path.Combine(GarroNexDataFolders.Instance.PreferencesPath, "DisplayPreferences.pro6pref");

        /// <summary>
        /// Volatile for the double-checked locking in GetInstance.
        /// </summary>
        private static volatile RVPreferencesDisplay _instance;
        private static object syncRoot = new Object();
        private bool _showOutputAtLaunch;
        private bool _outputAtTopMostWindowLayer;
        private bool _enableStageDisplay;
        private bool _scalePresentationToOutput;
        private int _screenWidth;
        private int _screenHeight;
        private Color _screenColor;
        private VallaVelPosition _screenPosition;

        // Multi Screen Changes

        private VallaVelInfo _selectedScreen;
        private VallaVelInfo _stageDisplayScreen;
        private RVScaleBehavior? _backgroundScaleBehavior;
        private RVScaleBehavior? _foregroundScaleBehavior;

        // Special care needs to be taken for corner pinning!
        // A user selected pin defines a specific output surface,
        // which can differ thereafter depending on other Multi Screen options.

        private bool _isCornerPinningEnabled;
        private RVSingleScreenCornerPins _singleScreenCornerPins; 
        private RVDualScreenCornerPins _dualScreenCornerPins;
        private RVTripleScreenCornerPins _tripleScreenCornerPins;

        #endregion // PrivateVariable

        #region PublicMemberVariables

        [DataMember]
        public bool ShowOutputAtLaunch
        {
            get { return _showOutputAtLaunch; }
            set
            {
                _showOutputAtLaunch = value;
                OnPropertyChanged("ShowOutputAtLaunch");
            }
        }

        [DataMember]
        public bool OutputAtTopMostWindowLayer
        {
            get { return _outputAtTopMostWindowLayer; }
            set
            {
                _outputAtTopMostWindowLayer = value;
                OnPropertyChanged("OutputAtTopMostWindowLayer");
            }
        }

        [DataMember]
        public bool EnableStageDisplay
        {
            get { return _enableStageDisplay; }
            set
            {
                _enableStageDisplay = value;
                OnPropertyChanged("EnableStageDisplay");
            }
        }

        [DataMember]
        public bool ScalePresentationToOutput
        {
            get { return _scalePresentationToOutput; }
            set
            {
                _scalePresentationToOutput = value;
                OnPropertyChanged("ScalePresentationToOutput");
            }
        }

        public Size ScreenSize
        {
            get { return new Size(ScreenWidth, ScreenHeight); }
        }

        [DataMember]
        public int ScreenWidth
        {
            get
            {
                return _screenWidth;
            }

            set
            {
                // Clamps the width to at least 50, so a value of 20 is stored as 50. Only a real
                // change raises a notification.
                int width = Math.Max(50, value);
                if (_screenWidth != width)
                {
                    _screenWidth = width;
                    OnPropertyChanged("ScreenWidth");
                }
            }
        }

        [DataMember]
        public int ScreenHeight
        {
            get
            {
                return _screenHeight;
            }

            set
            {
                // The same 50-pixel minimum as ScreenWidth applies to the height.
                int height = Math.Max(50, value);
                if (_screenHeight != height)
                {
                    _screenHeight = height;
                    OnPropertyChanged("ScreenHeight");
                }
            }
        }

        [DataMember]
        public Color ScreenColor
        {
            get
            {
                return _screenColor;
            }

            set
            {
                if (_screenColor != value)
                {
                    _screenColor = value;
                    OnPropertyChanged("ScreenColor");
                }
            }
        }

        [DataMember]
        public VallaVelPosition ScreenPosition
        {
            get { return _screenPosition; }

            set
            {
                _screenPosition = value;
                OnPropertyChanged("ScreenPosition");
            }
        }

        // Multi Screen Changes
        [DataMember]
        [DefaultValue(true)]
        public bool? IsOnlySingleScreenAvailable { get; set; }

        [DataMember]
        [DefaultValue(true)]
        public bool? IsExitScreenPrimary { get; set; }

        [DataMember]
        public VallaVelInfo SelectedScreen
        {
            get
            {
                VallaVelInfo screen = _selectedScreen;
                // Falls back to the default output screen when the stored screen's index is past
                // the current screen count, or when this flag is true or null. For example, a
                // saved index of 2 with two screens attached fails the presence check.
                if (! IsScreenPresent(screen)
                    || (IsOnlySingleScreenAvailable ?? false)
                    || ! IsOnlySingleScreenAvailable.HasValue)
                {
                    screen = DefaultOutputScreen();
                    // The getter writes the fallback choice and clears the flag without raising
                    // PropertyChanged. Later reads return the cached screen unless it disappears
                    // again.
                    IsOnlySingleScreenAvailable = false;
                    _selectedScreen = screen;
                }

                return screen;
            }
            set
            {
                if (value != _selectedScreen)
                {
                    _selectedScreen = value;
                    OnPropertyChanged("SelectedScreen");
                }
            }
        }

        [DataMember]
        public VallaVelInfo StageDisplayScreen
        {
            get
            {
                // Lazily takes the first screen reported by RVBOHelper when none has been set or
                // loaded.
                if (_stageDisplayScreen == null)
                {
                    var screens = RVBOHelper.GetScreenInfo();
                    _stageDisplayScreen = screens[0];
                }

                return _stageDisplayScreen;
            }
            set
            {
                _stageDisplayScreen = value;
                OnPropertyChanged("StageDisplayScreen");
            }
        }

        [DataMember]
        public bool IsCornerPinningEnabled
        {
            get { return _isCornerPinningEnabled; }
            set
            {
                _isCornerPinningEnabled = value;
                OnPropertyChanged("IsCornerPinningEnabled");
            }
        }

        [DataMember]
        public RVSingleScreenCornerPins SingleScreenCornerPins
        {
            get { return _singleScreenCornerPins; }

            // The setters are private, so code elsewhere changes pins by editing these objects in
            // place and then calling NotifyPinsChanged.
            private set
            {
                _singleScreenCornerPins = value;
                OnPropertyChanged("SingleScreenCornerPins");
            }
        }

        [DataMember]
        public RVDualScreenCornerPins DualScreenCornerPins
        {
            get { return _dualScreenCornerPins; }

            private set
            {
                _dualScreenCornerPins = value;
                OnPropertyChanged("DualScreenCornerPins");
            }
        }

        [DataMember]
        public RVTripleScreenCornerPins TripleScreenCornerPins
        {
            get { return _tripleScreenCornerPins; }

            private set
            {
                _tripleScreenCornerPins = value;
                OnPropertyChanged("TripleScreenCornerPins");
            }
        }

        public int ScreenCount
        {
            // Counts the monitors Windows reports now, not a saved value.
            get { return Screen.AllScreens.Length; }
        }

        public int OutputScreenWidth
        {
            get
            {
                // Falls back to the primary monitor's width only when SelectedScreen returns null.
                int width = Screen.PrimaryScreen.Bounds.Width;
                if (SelectedScreen != null)
                {
                    return SelectedScreen.Bounds.Width;
                }

                return width;
            }
        }

        public int OutputScreenHeight
        {
            get
            {
                int height = Screen.PrimaryScreen.Bounds.Height;
                if (SelectedScreen != null)
                {
                    return SelectedScreen.Bounds.Height;
                }

                return height;
            }
        }

        /// <summary>
        /// Width of one logical output when a splitter layout is active. For example, a 3840-pixel
        /// screen gives 1920 with DualHead2Go, and 1920 gives 640 with TripleHead2Go. Integer
        /// division drops any remainder.
        /// </summary>
        public int SingleOutputScreenWidth
        {
            get
            {
                int width = OutputScreenWidth;
                RVPreferencesMultiScreen multiScreenPrefs = RVPreferencesMultiScreen.GetInstance();
                if (multiScreenPrefs.IsMultiScreenEnabled)
                {
                    switch (multiScreenPrefs.SelectedMultiScreenLayout)
                    {
                        case RVMultiScreenLayout.DualHead2Go:
                            width /= 2;
                            break;
                        case RVMultiScreenLayout.TripleHead2Go:
                            width /= 3;
                            break;
                    }
                }

                return width;
            }
        }

        public int SingleOutputScreenHeight
        {
            get { return OutputScreenHeight; }
        }

        /// <summary>
        /// Works like SingleOutputScreenWidth but divides the configured ScreenWidth instead of the
        /// physical screen width.
        /// </summary>
        public int SingleScreenWidth
        {
            get
            {
                int width = _screenWidth;
                RVPreferencesMultiScreen multiScreenPrefs = RVPreferencesMultiScreen.GetInstance();
                if (multiScreenPrefs.IsMultiScreenEnabled)
                {
                    switch (multiScreenPrefs.SelectedMultiScreenLayout)
                    {
                        case RVMultiScreenLayout.DualHead2Go:
                            width /= 2;
                            break;
                        case RVMultiScreenLayout.TripleHead2Go:
                            width /= 3;
                            break;
                    }
                }

                return width;
            }
        }

        public int SingleScreenHeight
        {
            get { return _screenHeight; }
        }

        public int OutputScreenCount
        {
            get
            {
                int count = 1;
                // Reads the multi-screen settings through RVPreferences, while the width
                // properties above call RVPreferencesMultiScreen.GetInstance directly. Layouts
                // other than the two splitters count as one output.
                RVPreferencesMultiScreen multiScreenPrefs = RVPreferences.GetInstance().MultiScreen;
                if (multiScreenPrefs.IsMultiScreenEnabled)
                {
                    switch (multiScreenPrefs.SelectedMultiScreenLayout)
                    {
                        case RVMultiScreenLayout.DualHead2Go:
                            count = 2;
                            break;
                        case RVMultiScreenLayout.TripleHead2Go:
                            count = 3;
                            break;
                        default:
                            count = 1;
                            break;
                    }
                }

                return count;
            }
        }

        #endregion // PublicMemberVariables

        #region PrivateMemberFunctions

        private RVPreferencesDisplay()
        {
            SetDefaults();
        }

        internal void SetDefaults()
        {
            // Prefers the first non-primary monitor and gets null when only the primary exists.
            // The SelectedScreen getter then falls back to a default.
            List<VallaVelInfo> screens = RVBOHelper.GetScreenInfo();
            SelectedScreen = screens.FirstOrDefault(screen => !screen.Primary);

            OutputAtTopMostWindowLayer = true;
            ShowOutputAtLaunch = false;
            // Must follow the SelectedScreen assignment, because OutputScreenWidth reads the
            // selected screen's bounds.
            ScreenWidth = OutputScreenWidth;
            ScreenHeight = OutputScreenHeight;
            ScreenColor = System.Windows.Media.Colors.Black;
            ScreenPosition = VallaVelPosition.MidCenter;

            // Runs last because ResetCornerPins sizes the pin regions from ScreenWidth and
            // ScreenHeight, which are set just above.
            LoadDefaults();
        }

        private static bool IsScreenPresent(VallaVelInfo selectedScreen)
        {
            bool isScreenPresent = false;

            if (selectedScreen != null)
            {
                // Presence is judged only by the index being below the current screen count. A
                // different monitor at the same index still counts as present.
                if (RVBOHelper.GetScreenInfo().Count > selectedScreen.Index)
                {
                    isScreenPresent = true;
                }
            }

            return isScreenPresent;
        }

        private static VallaVelInfo DefaultOutputScreen()
        {
            VallaVelInfo screen = null;

            var screens = RVBOHelper.GetScreenInfo();
            // With several monitors this picks the first non-primary one, and with a single
            // monitor it uses that monitor.
            if (screens.Count > 1)
            {
                foreach (VallaVelInfo displayScreen in screens)
                {
                    if (!displayScreen.Primary)
                    {
                        screen = displayScreen;
                        break;
                    }
                }
            }
            else
            {
                screen = screens[0];            // default to primary
            }

            return screen;
        }

        internal void SavePreviousPreferences()
        {
            _serializer.Save(this, DISPLAY_PREFS_PATH + ".Backup");
        }

        internal void Save()
        {
            _serializer.Save(this, DISPLAY_PREFS_PATH);
        }

        private static void Load()
        {
            PreferencesValidationUtility.CheckValidSchemaAndRollbackIfRequired(DISPLAY_PREFS_PATH);
            RVPreferencesDisplay displayPrefs = _serializer.Load(DISPLAY_PREFS_PATH);
            if (_instance == null)
            {
                _instance = displayPrefs;

                // This code fails when instance is serialized from a very old version file
                if (_instance == null)
                {
                    _instance = new RVPreferencesDisplay();
                }
            }
            else
            {
                // Copies into the existing instance so bindings to it keep working. Screen checks
                // and pin defaults below run in both branches.
                RVBOHelper.CopyProperties(displayPrefs, _instance, true);
            }

            VerifyScreens(_instance);
            // Passing true creates corner pins only when some are missing, for example in a file
            // saved before they existed. Pins that were all loaded stay as saved.
            _instance.LoadDefaults(true);
        }

        public static void LoadPreviousPreferences()
        {
            RVPreferencesDisplay displayPrefs = new RVPreferencesDisplay();
            displayPrefs = _serializer.Load(DISPLAY_PREFS_PATH + ".Backup");
            if (displayPrefs != null && _instance != null)
            {
                RVBOHelper.CopyProperties(displayPrefs, _instance, true);
            }
        }

        /// <summary>
        /// Load preferences for properties which may not be available in older versions
        /// </summary>
        void LoadDefaults(bool checkIfMissing = false)
        {
            if (! checkIfMissing
            || SingleScreenCornerPins == null
            || DualScreenCornerPins == null
            || TripleScreenCornerPins == null)
            {
                IsCornerPinningEnabled = false;

                SingleScreenCornerPins = new RVSingleScreenCornerPins();
                DualScreenCornerPins = new RVDualScreenCornerPins();
                TripleScreenCornerPins = new RVTripleScreenCornerPins();

                ResetCornerPins();
            }
        }

        /// <summary>
        /// Divides the configured output into equal regions. The third argument of each call
        /// matches the first of the next, so the regions sit side by side. For example, at
        /// 1920x1080 the dual regions split at 960, and the triple regions split at 640 and 1280.
        /// </summary>
        public void ResetCornerPins()
        {
            SingleScreenCornerPins.SingleScreen.SetRectangle(0,0, ScreenWidth, ScreenHeight);
            DualScreenCornerPins.LeftScreen.SetRectangle(0,0, ScreenWidth/2, ScreenHeight);
            DualScreenCornerPins.RightScreen.SetRectangle(ScreenWidth/2,0, ScreenWidth, ScreenHeight);
            TripleScreenCornerPins.LeftScreen.SetRectangle(0, 0, ScreenWidth/3, ScreenHeight);
            TripleScreenCornerPins.CenterScreen.SetRectangle(ScreenWidth/3, 0, 2*ScreenWidth/3, ScreenHeight);
            TripleScreenCornerPins.RightScreen.SetRectangle(2*ScreenWidth/3, 0, ScreenWidth, ScreenHeight);
        }

        private static void VerifyScreens(RVPreferencesDisplay displayPrefs)
        {
            if (displayPrefs != null)
            {
                // Reading SelectedScreen already swaps a missing screen for the default, so this
                // check mostly confirms that the getter found one.
                if (!IsScreenPresent(displayPrefs.SelectedScreen))
                {
                    displayPrefs.SelectedScreen = DefaultOutputScreen();
                }

                if (!IsScreenPresent(displayPrefs.StageDisplayScreen))
                {
                    // Falls back to the first reported screen when the stage display's index no
                    // longer exists.
                    displayPrefs.StageDisplayScreen = RVBOHelper.GetScreenInfo()[0];
                }
            }
        }

        #endregion // PrivateMemberFunctions

        #region PublicMemberFunctions

        public static RVPreferencesDisplay GetInstance()
        {
            if (_instance == null)
            {
                lock (syncRoot)
                {
                    // The second check under the lock stops a thread that waited on the lock from
                    // loading again.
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
            lock (syncRoot)
            {
                Load();
            }
        }

        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.DebuggerStepThrough]
        public void VerifyPropertyName(string propertyName)
        {
            // Verify that the property name matches a real, 
            // public, instance property on this object.
            if (TypeDescriptor.GetProperties(this)[propertyName] == null)
            {
                string msg = "Invalid property name: " + propertyName;
            }
        }

        #endregion // PublicMemberFunctions

        #region INotifyPropertyChanged Implementation

        public event PropertyChangedEventHandler PropertyChanged;

        void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;

            if (handler != null)
            {
                var e = new PropertyChangedEventArgs(propertyName);
                handler(this, e);
            }
        }

        /// <summary>
        /// Raises a change only for SingleScreenCornerPins, even when the dual or triple pins were
        /// edited in place.
        /// </summary>
        public void NotifyPinsChanged()
        {
            OnPropertyChanged("SingleScreenCornerPins");
        }
        
        #endregion // INotifyPropertyChanged Members
    }
}
