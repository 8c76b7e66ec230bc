/*
 * Extends the audio device contract with a read-only, observable list of per-channel levels.
 */
using Pro.Common.Collections;

namespace Pro.ssAPI.Devices
{
    public interface IAudioInputDevice : IAudioDevice
    {
        ImmutableObservableCollection<IAudioChannelLevel> ChannelLevels { get; }
    }
}
