/*
 * Converts between the settings page's AudioBehaviorModeInternal and the model's BehaviorMode,
 * pairing Off with OffManual and AutoOff with OffAutomatic.
 */
using ProPresenter.DO.Audio;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Inputs.Audio;

public static class AudioBehaviorModeInternalExtensions
{
    /// <summary>
    /// Any value outside the four named cases, such as an undefined cast integer, falls back to
    /// OffManual.
    /// </summary>
    public static BehaviorMode ToBehaviorMode(this AudioBehaviorModeInternal audioBehaviorMode)
    {
        return audioBehaviorMode switch
        {
            AudioBehaviorModeInternal.On => BehaviorMode.On,
            AudioBehaviorModeInternal.Off => BehaviorMode.OffManual,
            AudioBehaviorModeInternal.AutoOff => BehaviorMode.OffAutomatic,
            AudioBehaviorModeInternal.AutoOn => BehaviorMode.OnAutomatic,
            _ => BehaviorMode.OffManual
        };
    }

    /// <summary>
    /// The reverse mapping: the four named values round-trip unchanged, and anything else becomes
    /// Off.
    /// </summary>
    public static AudioBehaviorModeInternal ToAudioBehaviorModeInternal(this BehaviorMode audioBehaviorMode)
    {
        return audioBehaviorMode switch
        {
            BehaviorMode.On => AudioBehaviorModeInternal.On,
            BehaviorMode.OffManual => AudioBehaviorModeInternal.Off,
            BehaviorMode.OffAutomatic => AudioBehaviorModeInternal.AutoOff,
            BehaviorMode.OnAutomatic => AudioBehaviorModeInternal.AutoOn,
            _ => AudioBehaviorModeInternal.Off
        };
    }
}
