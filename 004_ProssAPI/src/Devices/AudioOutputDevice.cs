/*
 * Audio output device built from a native ProAudioDevice through AudioDevice, with a ShouldAutoMap
 * flag that starts true.
 */
using System.Diagnostics;
using ProPresenterCore.ProCore.Interop;

namespace Pro.ssAPI.Devices;

[DebuggerDisplay("{" + nameof(Name) + ",nq}")]
internal class AudioOutputDevice : AudioDevice, IAudioOutputDevice
{
    public bool ShouldAutoMap { get; set; } = true;

    internal AudioOutputDevice(ProAudioDevice nativeDevice)
        : base(nativeDevice)
    {
    }
}
