/*
 * Holds the display preferences as named values in a StoreBase that is backed by
 * DisplayPreferences.proPref in the preferences folder. Each getter reads its key and falls back
 * to the default passed alongside it. Each setter writes the key and then raises a change
 * notification that uses the same name. The one shared instance is Settings, because the
 * constructor is private. Before callers can use the properties, the constructor registers how
 * Direction and ProClockSource values are converted.
 */
using System.IO;
using System.Windows.Media;
using Pro.Common.DataStore;
using Pro.DO.Effects;
using Pro.SerializationInterop.RVProtoData;
using Color = System.Windows.Media.Color;
using Pro.ssAPI.Devices;
using Pro.Serialization.Utility;
using ProPresenter.DO;

namespace ProPresenter.DO.Preferences
{
	public class Display : StoreBase, IDisplay
	{
		/// <summary>
		/// Only the file name; the constructor joins it to CommonPaths.Preferences to get the full
		/// path.
		/// </summary>
		private const string SettingsFile = "DisplayPreferences.proPref";

		public bool DisplayTopMost
		{
			get
			{
				// The second argument is the fallback returned when no value is stored, so the
				// window starts top-most.
				return GetValue<bool>("DisplayTopMost", true);
			}
			set
			{
				SetValue("DisplayTopMost", value);
				// The notification name matches the storage key, so bindings and stored data use
				// the same string.
				OnPropertyChanged("DisplayTopMost");
			}
		}
		public bool ScaleToFit {
			get {
				return GetValue<bool>("ScaleToFit", false);
			}
			set {
				SetValue("ScaleToFit", value);
				OnPropertyChanged("ScaleToFit");
			}
		}
		public bool StageDisplayVisible {
			get {
				return GetValue<bool>("StageDisplayVisible", false);
			}
			set {
				SetValue("StageDisplayVisible", value);
				OnPropertyChanged("StageDisplayVisible");
			}
		}
		public string OutputDeviceID {
			get {
				// The coalesce guarantees callers never get null, even if a null was written
				// through the setter.
				return GetValue<string>("OutputDeviceID", string.Empty) ?? string.Empty;
			}
			set {
				SetValue("OutputDeviceID", value);
				OnPropertyChanged("OutputDeviceID");
			}
		}
		public string StageDisplayDeviceID {
			get {
				return GetValue<string>("StageDisplayDeviceID", string.Empty) ?? string.Empty;
			}
			set {
				SetValue("StageDisplayDeviceID", value);
				OnPropertyChanged("StageDisplayDeviceID");
			}
		}
		public Color ScreenColor {
			get {
				return GetValue("ScreenColor", System.Windows.Media.Colors.Black);
			}
			set {
				SetValue("ScreenColor", value);
				OnPropertyChanged("ScreenColor");
			}
		}
		public Direction ScreenPosition {
			get {
				return GetValue("ScreenPosition", Direction.Center);
			}
			set {
				SetValue("ScreenPosition", value);
				OnPropertyChanged("ScreenPosition");
			}
		}
		public bool EnableCornerPinning {
			get {
				return GetValue<bool>("EnableCornerPinning", false);
			}
			set {
				SetValue("EnableCornerPinning", value);
				OnPropertyChanged("EnableCornerPinning");
			}
		}
		/// <summary>
		/// Stored as given, with no clamping; the default range runs from 0 here to 1 for
		/// WhiteLevel.
		/// </summary>
		public double BlackLevel {
			get {
				return GetValue<double>("BlackLevel", 0);
			}
			set {
				SetValue("BlackLevel", value);
				OnPropertyChanged("BlackLevel");
			}
		}
		public double WhiteLevel {
			get {
				return GetValue<double>("WhiteLevel", 1);
			}
			set {
				SetValue("WhiteLevel", value);
				OnPropertyChanged("WhiteLevel");
			}
		}
		public Color CustomPatternColor {
			get {
				return GetValue("CustomPatternColor", System.Windows.Media.Colors.Black);
			}
			set {
				SetValue("CustomPatternColor", value);
				OnPropertyChanged("CustomPatternColor");
			}
		}
		public bool CenterCircleOn {
			get {
				return GetValue<bool>("CenterCircleOn", true);
			}
			set {
				SetValue("CenterCircleOn", value);
				OnPropertyChanged("CenterCircleOn");
			}
		}
		public bool CenterLinesOn {
			get {
				return GetValue<bool>("CenterLinesOn", true);
			}
			set {
				SetValue("CenterLinesOn", value);
				OnPropertyChanged("CenterLinesOn");
			}
		}
		public bool GridOn {
			get {
				return GetValue<bool>("GridOn", true);
			}
			set {
				SetValue("GridOn", value);
				OnPropertyChanged("GridOn");
			}
		}
		public double GridSize {
			get {
				// Defaults to 0.4; the setter does not range-check the value.
				return GetValue("GridSize", 0.4);
			}
			set {
				SetValue("GridSize", value);
				OnPropertyChanged("GridSize");
			}
		}
		public bool InvertColors {
			get {
				return GetValue<bool>("InvertColors", false);
			}
			set {
				SetValue("InvertColors", value);
				OnPropertyChanged("InvertColors");
			}
		}

		public ProClockSource SelectedClockSource
		{
			// The default converts ClockSource.Automatic through Serialize; stored values go
			// through the base64 codec registered in the constructor.
			get { return GetValue("SelectedClockSource", ClockSource.Automatic.Serialize()); }
			set {
				SetValue("SelectedClockSource", value);
				OnPropertyChanged("SelectedClockSource");
			}
		}

		/// <summary>
		/// Built once during static initialization; this is the only instance, since the
		/// constructor is private.
		/// </summary>
		public static Display Settings { get; } = new Display();
		private Display() : base(Path.Combine(CommonPaths.Preferences, SettingsFile), true, true)
		{
			RegisterEnumType<Direction>();
			// Without this encoder/decoder pair, SelectedClockSource could not be written to or
			// read from the preference file.
			RegisterCustomType(ProtoHelper.EncodeBase64, ProtoHelper.DecodeBase64<ProClockSource>);
		}
	}
}
