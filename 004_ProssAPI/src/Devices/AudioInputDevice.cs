/*
 * Audio input device built from a native ProAudioDevice through AudioDevice, adding a
 * ShouldAutoMap flag that starts true.
 */
using System.Diagnostics;
using Pro.Common.Components;
using ProPresenterCore.ProCore.Interop;

namespace Pro.ssAPI.Devices;

[DebuggerDisplay("{" + nameof(Name) + ",nq}")]
internal class AudioInputDevice : AudioDevice, IAudioInputDevice
{
    public bool ShouldAutoMap { get; set; } = true;
    
    internal AudioInputDevice(ProAudioDevice nativeDevice)
        : base(nativeDevice)
    {
    }
}
