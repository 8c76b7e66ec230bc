using System;
using System.Collections.Generic;
using System.Linq;
using Pro.DO.Audio;
using Pro.ssAPI.Devices;

namespace ProPresenter.Automation;

/// <summary>
/// An audio source's device choice taken as an action that puts it back, for the undo stack.
/// </summary>
internal static class AudioSourceSelection
{
    /// <summary>
    /// The device is found again by its id among the given devices when the action runs; a device no
    /// longer among them leaves the source without a device.
    /// </summary>
    public static Action CaptureDeviceSelection(this AudioSource source,
        IEnumerable<IAudioInputDevice> audioDevices, IEnumerable<IVideoInputDevice> videoDevices)
    {
        var deviceType = source.DeviceType;
        var deviceId = source.DeviceRenderID;
        return () =>
        {
            switch (deviceType)
            {
                case AudioSource.SourceDeviceType.Audio when audioDevices.FirstOrDefault(device => device.UUID == deviceId) is { } audio:
                    source.AudioDevice = audio;
                    break;
                case AudioSource.SourceDeviceType.Video when videoDevices.FirstOrDefault(device => device.UUID == deviceId) is { } video:
                    source.VideoDevice = video;
                    break;
                default:
                    source.ClearDeviceSelection();
                    break;
            }
        };
    }
}
