/*
 * Keeps output display preferences, such as devices, screen color and position, levels, grid and
 * centre options and the clock source, in a preferences file behind one shared instance. Each
 * property reads its key with a default through StoreBase and, when set, stores the value and
 * raises a change notification under the same name. The constructor registers the Direction enum
 * and a base64 codec for the protobuf clock source so those values can be stored and read back.
 */
using Pro.Common;
using Pro.Common.DataStore;
using Pro.DO.Effects;
using Pro.ssAPI.Devices;
using System.IO;
using System.Windows.Media;

namespace ProPresenter.DO.Settings
{
    public class Display : StoreBase, IDisplay, System.ComponentModel.INotifyPropertyChanged
    {
        private const string SettingsFile = "DisplayPreferences.proPref";

        /// <summary>
        /// The constructor is private, so this is the only instance the shown code creates.
        /// </summary>
        public static Display Settings { get; } = new Display();

        public bool DisplayTopMost
        {
            // The default is true, passed by position; it means the same as the named defaultValue
            // used by the other flags.
            get => GetValue("DisplayTopMost", true);
            set
            {
                SetValue("DisplayTopMost", value);
                OnPropertyChanged("DisplayTopMost");
            }
        }

        public bool ScaleToFit
        {
            get => GetValue("ScaleToFit", defaultValue: false);
            set
            {
                SetValue("ScaleToFit", value);
                OnPropertyChanged("ScaleToFit");
            }
        }

        public bool StageDisplayVisible
        {
            get => GetValue("StageDisplayVisible", defaultValue: false);
            set
            {
                SetValue("StageDisplayVisible", value);
                OnPropertyChanged("StageDisplayVisible");
            }
        }

        public string OutputDeviceID
        {
            // The ?? turns a stored null into an empty string, so this getter never returns null;
            // the stage device getter below does the same.
            get => GetValue("OutputDeviceID", string.Empty) ?? string.Empty;
            set
            {
                SetValue("OutputDeviceID", value);
                OnPropertyChanged("OutputDeviceID");
            }
        }

        public string StageDisplayDeviceID
        {
            get => GetValue("StageDisplayDeviceID", string.Empty) ?? string.Empty;
            set
            {
                SetValue("StageDisplayDeviceID", value);
                OnPropertyChanged("StageDisplayDeviceID");
            }
        }

        public Color ScreenColor
        {
            get => GetValue("ScreenColor", Colors.Black);
            set
            {
                SetValue("ScreenColor", value);
                OnPropertyChanged("ScreenColor");
            }
        }

        public Direction ScreenPosition
        {
            get => GetValue("ScreenPosition", Direction.Center);
            set
            {
                SetValue("ScreenPosition", value);
                OnPropertyChanged("ScreenPosition");
            }
        }

        public bool EnableCornerPinning
        {
            get => GetValue("EnableCornerPinning", defaultValue: false);
            set
            {
                SetValue("EnableCornerPinning", value);
                OnPropertyChanged("EnableCornerPinning");
            }
        }

        public double BlackLevel
        {
            // BlackLevel and WhiteLevel store any double as given; neither setter checks a range
            // or that black stays below white.
            get => GetValue("BlackLevel", 0.0);
            set
            {
                SetValue("BlackLevel", value);
                OnPropertyChanged("BlackLevel");
            }
        }

        public double WhiteLevel
        {
            get => GetValue("WhiteLevel", 1.0);
            set
            {
                SetValue("WhiteLevel", value);
                OnPropertyChanged("WhiteLevel");
            }
        }

        public Color CustomPatternColor
        {
            get => GetValue("CustomPatternColor", Colors.Black);
            set
            {
                SetValue("CustomPatternColor", value);
                OnPropertyChanged("CustomPatternColor");
            }
        }

        public bool CenterCircleOn
        {
            get => GetValue("CenterCircleOn", defaultValue: true);
            set
            {
                SetValue("CenterCircleOn", value);
                OnPropertyChanged("CenterCircleOn");
            }
        }

        public bool CenterLinesOn
        {
            get => GetValue("CenterLinesOn", defaultValue: true);
            set
            {
                SetValue("CenterLinesOn", value);
                OnPropertyChanged("CenterLinesOn");
            }
        }

        public bool GridOn
        {
            get => GetValue("GridOn", defaultValue: true);
            set
            {
                SetValue("GridOn", value);
                OnPropertyChanged("GridOn");
            }
        }

        public double GridSize
        {
            // The setter stores any value; nothing here checks it against a range.
            get => GetValue("GridSize", 0.4);
            set
            {
                SetValue("GridSize", value);
                OnPropertyChanged("GridSize");
            }
        }

        public bool InvertColors
        {
            get => GetValue("InvertColors", defaultValue: false);
            set
            {
                SetValue("InvertColors", value);
                OnPropertyChanged("InvertColors");
            }
        }

        public Pro.SerializationInterop.RVProtoData.ProClockSource SelectedClockSource
        {
            // The default is converted from the Automatic clock source to the protobuf type on
            // every read, since the argument is evaluated before the call.
            get => GetValue("SelectedClockSource", ClockSource.Automatic.Serialize());
            set
            {
                SetValue("SelectedClockSource", value);
                OnPropertyChanged("SelectedClockSource");
            }
        }

        private Display()
            : base(Path.Combine(CommonPaths.Preferences, "DisplayPreferences.proPref"), enableSaveReload: true, saveOnChanges: true)
        {
            // Needed for ScreenPosition, which stores a Direction.
            RegisterEnumType<Direction>();
            // Clock source values are written with ProtoHelper.EncodeBase64 and read back with
            // DecodeBase64 for the protobuf type.
            RegisterCustomType<Pro.SerializationInterop.RVProtoData.ProClockSource>(Pro.Serialization.Utility.ProtoHelper.EncodeBase64, Pro.Serialization.Utility.ProtoHelper.DecodeBase64<Pro.SerializationInterop.RVProtoData.ProClockSource>);
        }
    }
}
