/*
 * Declares an audio device with its type and channel count, and an event for channel count
 * changes.
 */
using System;
using System.ComponentModel;

namespace Pro.ssAPI.Devices
{
    public interface IAudioDevice : IDevice, INotifyPropertyChanged
    {
        AudioDeviceType DeviceType { get; }

		int ChannelCount { get; }
		event Action ChannelCountChanged;
    }
}
