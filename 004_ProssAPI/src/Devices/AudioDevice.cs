using System;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using Pro.Common.Components;
using Pro.Common.Collections;
using ProPresenterCore.ProCore.Interop;
using Pro.Localization;

namespace Pro.ssAPI.Devices;

internal abstract class AudioDevice : NotifyPropertyChangedBase
{
    private int _channelCount;
    private readonly ObservableCollection<AudioChannelLevel> _channelLevels = new();

    public string UUID { get; }
    public string Name { get; }
    public AudioDeviceType DeviceType { get; }
    public int ChannelCount
    {
        get => _channelCount;
        internal set
        {
            if (value != _channelCount)
            {
                _channelCount = value;
                SyncChannelLevels();
                ChannelCountChanged?.Invoke();
            }
        }
    }
    public ImmutableObservableCollection<IAudioChannelLevel> ChannelLevels { get; }

    public event Action ChannelCountChanged;

    protected AudioDevice(ProAudioDevice device)
    {
        UUID = device.DeviceID;
        // "System Setting" is the native ID for the follow-the-system device, so it gets a
        // localized name instead of the native one.
        Name = device.DeviceID == "System Setting" ? LocalizedStrings.Get("SETTINGS_AUDIO_SYSTEM_SETTING_DEVICE") : device.Name;
        DeviceType = (AudioDeviceType)device.AudioDeviceType;
        // This runs before _channelLevels is wrapped, so the setter's own sync fills the list and
        // the later SyncChannelLevels call finds nothing to change.
        ChannelCount = (int) device.ChannelCount;
        ChannelLevels = new ImmutableObservableCollection<IAudioChannelLevel>(_channelLevels.ConvertOneWay<IAudioChannelLevel, AudioChannelLevel>());
        SyncChannelLevels();
    }

    internal void UpdateLevels(ProAudioInputStatus inputStatus)
    {
        if (inputStatus == null)
        {
            throw new ArgumentNullException(nameof(inputStatus));
        }

        // Bounded by both counts, so a status reporting more or fewer channels than the device
        // never indexes past either list.
        for (int i = 0; i < _channelCount && i < inputStatus.ChannelCount; i++)
        {
            AudioChannelLevel channelLevel = _channelLevels[i];
            channelLevel.RMS = inputStatus.RmsVolume[i];
            channelLevel.Peak = inputStatus.PeakVolume[i];
            // Native clip flags are numeric; any nonzero value counts as clipped.
            channelLevel.Clip = inputStatus.IsClipped[i] != 0;
        }
    }
    
    private void SyncChannelLevels()
    {
        /* We need to keep the same collection reference, because it is purposefully presented to users as an immutable collection.
         * We show users a collection that will NOT be changed for any reason, so that they can be notified of specific channel
         * levels, and not have to deal with re-wiring their events.
         */
        
        while (_channelLevels.Count > ChannelCount)
        {
            _channelLevels.RemoveAt(_channelLevels.Count - 1);
        }

        while (ChannelCount > _channelLevels.Count)
        {
            _channelLevels.Add(new AudioChannelLevel());
        }
    }
}
