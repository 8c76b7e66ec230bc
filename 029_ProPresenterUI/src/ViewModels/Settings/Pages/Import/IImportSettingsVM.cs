/*
 * Declares the import defaults: background and foreground scaling, and for images the layer,
 * duration and next behavior. For videos it holds the layer and the playback, end and next
 * behavior, and it also holds the audio playback behavior. Random durations use RandomMinTime and
 * RandomMaxTime, and the Is…Enabled flags are read-only.
 */
using Pro.Common.Time;
using Pro.DO.Triggering;
using Pro.ssAPI;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Import;

public interface IImportSettingsVM : ISettingsItemVM
{
    ScaleBehavior BackgroundScaleBehavior { get; set; }        
    ScaleBehavior ForegroundScaleBehavior { get; set; }
    
    ImportLayerInternal ImageLayer { get; set; }
    ImportDurationTypeInternal ImportDurationType { get; set; }
    TimeSlice ImageDurationTime { get; set; }
    int RandomMinTime { get; set; }
    int RandomMaxTime { get; set; }
    bool IsImageNextBehaviorEnabled { get; }
    CompletionTargetType ImageNextBehavior { get; set; }

    ImportLayerInternal VideoLayer { get; set; }
    PlaybackBehaviorType VideoPlaybackBehavior { get; set; }
    bool IsVideoEndAndNextBehaviorEnabled { get; }
    EndBehaviorType VideoEndBehavior { get; set; }
    CompletionTargetType VideoNextBehavior { get; set; }

    AudioBehaviorType AudioPlaybackBehavior { get; set; }
}
