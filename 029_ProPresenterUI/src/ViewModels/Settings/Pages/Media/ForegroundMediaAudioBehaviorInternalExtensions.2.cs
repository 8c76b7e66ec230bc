/*
 * Converts between the model's ForegroundMediaAudioBehavior and the settings page's
 * ForegroundMediaAudioBehaviorInternal. Each of the five shared names maps to the same name on the
 * other side, so converting a named value and back returns it unchanged.
 */
using ProPresenter.DO.Media;
using Pro.Common.SourceGenerator.Attributes;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Media
{
    /// <summary>
    /// The attribute records the two method names and the DoNothing fallback for both directions,
    /// matching the switches below.
    /// </summary>
    [MapEnum(typeof(ForegroundMediaAudioBehavior), typeof(ForegroundMediaAudioBehaviorInternal),
        SourceToDestinationMethodName = "ToBehaviorInternal",
        DestinationToSourceMethodName = "ToBehavior",
        DestinationDefaultValue = "DoNothing",
        SourceDefaultValue = "DoNothing")]
    public static class ForegroundMediaAudioBehaviorInternalExtensions
    {
        public static ForegroundMediaAudioBehaviorInternal ToBehaviorInternal(
            this ForegroundMediaAudioBehavior source)
        {
            // An unlisted value, for example one added to ForegroundMediaAudioBehavior without a
            // case here or an undefined cast integer, becomes DoNothing rather than throwing.
            return source switch
            {
                ForegroundMediaAudioBehavior.DoNothing => ForegroundMediaAudioBehaviorInternal.DoNothing,
                ForegroundMediaAudioBehavior.ClearAlways => ForegroundMediaAudioBehaviorInternal.ClearAlways,
                ForegroundMediaAudioBehavior.ClearIfAudio => ForegroundMediaAudioBehaviorInternal.ClearIfAudio,
                ForegroundMediaAudioBehavior.PauseAlways => ForegroundMediaAudioBehaviorInternal.PauseAlways,
                ForegroundMediaAudioBehavior.PauseIfAudio => ForegroundMediaAudioBehaviorInternal.PauseIfAudio,
                _ => ForegroundMediaAudioBehaviorInternal.DoNothing
            };
        }

        public static ForegroundMediaAudioBehavior ToBehavior(
            this ForegroundMediaAudioBehaviorInternal source)
        {
            // Mirror of ToBehaviorInternal, with the same DoNothing fallback for unlisted values.
            return source switch
            {
                ForegroundMediaAudioBehaviorInternal.DoNothing => ForegroundMediaAudioBehavior.DoNothing,
                ForegroundMediaAudioBehaviorInternal.ClearAlways => ForegroundMediaAudioBehavior.ClearAlways,
                ForegroundMediaAudioBehaviorInternal.ClearIfAudio => ForegroundMediaAudioBehavior.ClearIfAudio,
                ForegroundMediaAudioBehaviorInternal.PauseAlways => ForegroundMediaAudioBehavior.PauseAlways,
                ForegroundMediaAudioBehaviorInternal.PauseIfAudio => ForegroundMediaAudioBehavior.PauseIfAudio,
                _ => ForegroundMediaAudioBehavior.DoNothing
            };
        }
    }
}
