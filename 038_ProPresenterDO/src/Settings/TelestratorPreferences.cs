/*
 * Keeps the telestrator tool choice, the size and colour of each tool, and two panel flags in a
 * preferences file, with one shared instance. Each getter returns the stored value or its default.
 * Each setter stores the value and then raises a change notification for that property.
 */
using System.IO;
using System.Windows.Media;
using Pro.Common;
using Pro.Common.DataStore;
namespace ProPresenter.DO.Settings;

public class TelestratorPreferences : StoreBase
{
    private const string SettingsFile = "Telestrator.proPref";

    /// <summary>
    /// Created when the type is first used; the constructor is private, so this is the only
    /// instance.
    /// </summary>
    private static TelestratorPreferences _settings = new TelestratorPreferences();
    public static TelestratorPreferences Settings =>_settings;

    public TelestratorDrawType SelectedDrawType
    {
        // Pen is the tool when nothing has been stored yet.
        get { return GetValue(nameof(SelectedDrawType), TelestratorDrawType.Pen); }
        set { SetValue(nameof(SelectedDrawType), value); OnPropertyChanged(nameof(SelectedDrawType)); }
    }

    public double PenSize
    {
        // Every tool size defaults to 1.0 and is stored as given, with no range check.
        get { return GetValue(nameof(PenSize), 1.0)!; }
        set { SetValue(nameof(PenSize), value); OnPropertyChanged(nameof(PenSize)); }
    }

    public double CircleSize
    {
        get { return GetValue(nameof(CircleSize), 1.0)!; }
        set { SetValue(nameof(CircleSize), value); OnPropertyChanged(nameof(CircleSize)); }
    }

    public double SpotlightSize
    {
        get { return GetValue(nameof(SpotlightSize), 1.0)!; }
        set { SetValue(nameof(SpotlightSize), value); OnPropertyChanged(nameof(SpotlightSize)); }
    }

    public double LaserSize
    {
        get { return GetValue(nameof(LaserSize), 1.0)!; }
        set { SetValue(nameof(LaserSize), value); OnPropertyChanged(nameof(LaserSize)); }
    }

    public Color PenColor
    {
        // All four tool colours default to black.
        get { return GetValue(nameof(PenColor), Colors.Black)!; }
        set { SetValue(nameof(PenColor), value); OnPropertyChanged(nameof(PenColor)); }
    }

    public Color CircleColor
    {
        get { return GetValue(nameof(CircleColor), Colors.Black)!; }
        set { SetValue(nameof(CircleColor), value); OnPropertyChanged(nameof(CircleColor)); }
    }

    public Color SpotlightColor
    {
        get { return GetValue(nameof(SpotlightColor), Colors.Black)!; }
        set { SetValue(nameof(SpotlightColor), value); OnPropertyChanged(nameof(SpotlightColor)); }
    }

    public Color LaserColor
    {
        get { return GetValue(nameof(LaserColor), Colors.Black)!; }
        set { SetValue(nameof(LaserColor), value); OnPropertyChanged(nameof(LaserColor)); }
    }

    public bool ClearOnSlideChange
    {
        get { return GetValue(nameof(ClearOnSlideChange), false); }
        set { SetValue(nameof(ClearOnSlideChange), value); OnPropertyChanged(nameof(ClearOnSlideChange)); }
    }

    public bool ShowPanel
    {
        // The panel is shown by default, while clearing on slide change is off by default.
        get { return GetValue(nameof(ShowPanel), true); }
        set { SetValue(nameof(ShowPanel), value); OnPropertyChanged(nameof(ShowPanel)); }
    }

    private TelestratorPreferences()
        : base(Path.Combine(CommonPaths.Preferences, SettingsFile), true, true)
    {
        // TelestratorDrawType is registered here, so registration is done before Settings hands
        // out the instance and before any SelectedDrawType read or write.
        RegisterEnumType<TelestratorDrawType>();
    }
}
