/*
 * Keeps media import preferences in a shared store backed by a preferences file. Each property
 * returns a default until a value has been saved and raises a change notification when set. The
 * two scale behaviors go through a read and write pair that still reads the legacy stored key but
 * writes only to a separate key with a suffix. The constructor registers seven enum types with the
 * store before any value is read. Applying settings to a media cue hands the whole instance to a
 * helper.
 */
using System.IO;
using System.ComponentModel;
using Pro.Common.DataStore;
using Pro.Common.Time;
using Pro.DO.Triggering;
using Pro.ssAPI;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using Media_ImportLayer = ProPresenter.DO.Media.ImportLayer;

namespace ProPresenter.DO.Settings;

public class Import : StoreBase, IImport, INotifyPropertyChanged
{
    /// <summary>
    /// This shared instance is created at type load, but the constructor is also public, so other
    /// instances can exist, each built on the same file path.
    /// </summary>
    private static Import _settings = new();
    public static Import Settings => _settings;

    private const string SettingsFile = "ImportPreferences.proPref";
    public ScaleBehavior BackgroundScaleBehavior
    {
        get => ReadScaleBehavior(nameof(BackgroundScaleBehavior));
        set => SetScaleBehavior(nameof(BackgroundScaleBehavior), value);
    }
    public ScaleBehavior ForegroundScaleBehavior
    {
        get => ReadScaleBehavior(nameof(ForegroundScaleBehavior));
        set => SetScaleBehavior(nameof(ForegroundScaleBehavior), value);
    }

    private ScaleBehavior ReadScaleBehavior(string name)
    {
        // After moving ScaleToMax and ScaleToFill to ssAPI we need to hack the enum value in preferences.
        int oldValue = GetValue(name, (int)ScaleBehavior.ScaleToFit);
        // The suffixed key wins when present; otherwise the legacy key's number is used, and with
        // neither stored the result is ScaleToFit. For example, a legacy value that is defined and
        // not 3, with no suffixed entry, is returned as is.
        int newValue = GetValue(name + "_new", oldValue);
        // A number outside the enum, or 3, falls back to ScaleToFit, so old or corrupt entries
        // never reach callers as undefined values.
        if ((!Enum.IsDefined(typeof(ScaleBehavior), newValue) || newValue == 3)) // use newvalue
            return ScaleBehavior.ScaleToFit; // fallback
        return (ScaleBehavior)newValue;
    }

    private void SetScaleBehavior(string name, ScaleBehavior value)
    {
        // Value 3 is dropped without storing or notifying, matching the read path, which never
        // returns it; the legacy key is never written here.
        if ((int)value != 3)
        {
            SetValue(name + "_new", (int)value);
            OnPropertyChanged(name);
        }
    }

    /// <summary>
    /// Each setter below stores under the property's own name and then notifies with that name, so
    /// the key that is read and the notified name always match.
    /// </summary>
    public ImportLayer ImageLayer { get => GetValue(nameof(ImageLayer), ImportLayer.Background); set { SetValue(nameof(ImageLayer), value); OnPropertyChanged(nameof(ImageLayer)); } }
    public ImportDurationType ImportDurationType { get => GetValue(nameof(ImportDurationType), ImportDurationType.None); set { SetValue(nameof(ImportDurationType), value); OnPropertyChanged(nameof(ImportDurationType)); } }
    public TimeSlice ImageDurationTime { get => GetValue(nameof(ImageDurationTime), TimeSlice.FromSeconds(1)); set { SetValue(nameof(ImageDurationTime), value); OnPropertyChanged(nameof(ImageDurationTime)); } }
    public int RandomMinTime { get => GetValue(nameof(RandomMinTime), 1); set { SetValue(nameof(RandomMinTime), value); OnPropertyChanged(nameof(RandomMinTime)); } }
    public int RandomMaxTime { get => GetValue(nameof(RandomMaxTime), 1); set { SetValue(nameof(RandomMaxTime), value); OnPropertyChanged(nameof(RandomMaxTime)); } }
    public CompletionTargetType ImageNextBehavior { get => GetValue(nameof(ImageNextBehavior), CompletionTargetType.None); set { SetValue(nameof(ImageNextBehavior), value); OnPropertyChanged(nameof(ImageNextBehavior)); } }
    public ImportLayer VideoLayer { get => GetValue(nameof(VideoLayer), ImportLayer.Background); set { SetValue(nameof(VideoLayer), value); OnPropertyChanged(nameof(VideoLayer)); } }
    public PlaybackBehaviorType VideoPlaybackBehavior { get => GetValue(nameof(VideoPlaybackBehavior), PlaybackBehaviorType.Loop); set { SetValue(nameof(VideoPlaybackBehavior), value); OnPropertyChanged(nameof(VideoPlaybackBehavior)); } }
    public EndBehaviorType VideoEndBehavior { get => GetValue(nameof(VideoEndBehavior), EndBehaviorType.HoldLastFrame); set { SetValue(nameof(VideoEndBehavior), value); OnPropertyChanged(nameof(VideoEndBehavior)); } }
    public CompletionTargetType VideoNextBehavior { get => GetValue(nameof(VideoNextBehavior), CompletionTargetType.None); set { SetValue(nameof(VideoNextBehavior), value); OnPropertyChanged(nameof(VideoNextBehavior)); } }
    public AudioBehaviorType AudioPlaybackBehavior { get => GetValue(nameof(AudioPlaybackBehavior), AudioBehaviorType.Next); set { SetValue(nameof(AudioPlaybackBehavior), value); OnPropertyChanged(nameof(AudioPlaybackBehavior)); } }

    public Import() : base(Path.Combine(CommonPaths.Preferences, SettingsFile), true, true)
    {
        // Due to an unexpected error we must register these enums
        RegisterEnumType<ScaleBehavior>();
        RegisterEnumType<Media_ImportLayer>();
        RegisterEnumType<CompletionTargetType>();
        RegisterEnumType<EndBehaviorType>();
        RegisterEnumType<PlaybackBehaviorType>();
        RegisterEnumType<ImportDurationType>();
        RegisterEnumType<AudioBehaviorType>();
    }
    
    /// <summary>
    /// This hands the whole instance to the helper, which applies these preferences to the given
    /// cue.
    /// </summary>
    public void ApplyImportSettings(MediaCue mediaCue)
    {
        MediaHelper.ApplyImportSettings(mediaCue,this);
    }
}
