using ProPresenter.DO.Audio;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Inputs.Audio
{
    /// <summary>
    /// A static class that defines extension methods for the <see cref="AudioBehaviorModeInternal"/> enum.
    /// </summary>
    public static class AudioBehaviorModeInternalExtensions
    {
        /// <summary>
        /// Converts an <see cref="AudioBehaviorModeInternal"/> value to its corresponding <see cref="BehaviorMode"/> value.
        /// </summary>
        /// <param name="audioBehaviorMode">The <see cref="AudioBehaviorModeInternal"/> value to convert.</param>
        /// <returns>The corresponding <see cref="BehaviorMode"/> value.</returns>
        public static BehaviorMode ToBehaviorMode(this AudioBehaviorModeInternal audioBehaviorMode)
        {
            // Any value without a case, such as an undefined cast integer, falls back to Off
            // rather than throwing.
            return audioBehaviorMode switch
            {
                AudioBehaviorModeInternal.On => BehaviorMode.On,
                AudioBehaviorModeInternal.Off => BehaviorMode.Off,
                AudioBehaviorModeInternal.AutoOff => BehaviorMode.AutoOff,
                AudioBehaviorModeInternal.AutoOn => BehaviorMode.AutoOn,
                _ => BehaviorMode.Off,
            };
        }

        /// <summary>
        /// Converts a <see cref="BehaviorMode"/> value to its corresponding <see cref="AudioBehaviorModeInternal"/> value.
        /// </summary>
        /// <param name="audioBehaviorMode">The <see cref="BehaviorMode"/> value to convert.</param>
        /// <returns>The corresponding <see cref="AudioBehaviorModeInternal"/> value.</returns>
        public static AudioBehaviorModeInternal ToAudioBehaviorModeInternal(this BehaviorMode audioBehaviorMode)
        {
            // Mirrors ToBehaviorMode, so the four named modes round-trip unchanged and any other
            // value becomes Off.
            return audioBehaviorMode switch
            {
                BehaviorMode.On => AudioBehaviorModeInternal.On,
                BehaviorMode.Off => AudioBehaviorModeInternal.Off,
                BehaviorMode.AutoOff => AudioBehaviorModeInternal.AutoOff,
                BehaviorMode.AutoOn => AudioBehaviorModeInternal.AutoOn,
                _ => AudioBehaviorModeInternal.Off,
            };
        }
    }
}
