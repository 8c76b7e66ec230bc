/*
 * Holds the audio output configuration: the main and monitor devices, delay, master level, and a
 * map that routes virtual input channels to physical output channels. Changes to these settings,
 * to individual channels and to the map all go through OnDataModified, which raises DataModified
 * unless Deserialize is running. The output channel count follows the assigned output device, and
 * the input channel count follows AudioChannelCount. Serialize and Deserialize convert to and from
 * the protobuf settings document, which stores routing as a list of physical output indexes on
 * each logical channel.
 */
namespace ProPresenter.DO.OutputConfiguration
{
    using static Pro.SerializationInterop.RVProtoData.Audio.Types;
    using Pro.Common.Components;
    using Pro.Common.Time;
    using Pro.DO.Audio;
    using Pro.ssAPI.Devices;
    using Pro.Serialization.Utility;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class Audio : NotifyPropertyChangedBase
    {
        private const int DefaultChannelCount = 2;

        public Guid ID { get; private set; } = Guid.NewGuid();

        private int _audioChannelCount = DefaultChannelCount;

        public bool MonitorMainOutput
        {
            get { return _monitorMainOutput; }
            set { SetValue(nameof(MonitorMainOutput), ref _monitorMainOutput, value, OnDataModified); }
        }
        private bool _monitorMainOutput;

        public int AudioChannelCount
        {
            get { return _audioChannelCount; }
            set
            {
                // Resizing the input set fires its SizeChanged handler, which subscribes any newly
                // created channels to change notifications.
                SetValue(nameof(AudioChannelCount), ref _audioChannelCount, value, (o, n) =>
                {
                    InputChannelSet.Resize(n);
                    OnDataModified();
                });
            }
        }

        public TimeSlice AudioDelay
        {
            get { return _audioDelay; }
            set { SetValue(nameof(AudioDelay), ref _audioDelay, value, OnDataModified); }
        }
        private TimeSlice _audioDelay;

        public double MasterLevel
        {
            get { return _masterLevel; }
            set { SetValue(nameof(MasterLevel), ref _masterLevel, value, OnDataModified); }
        }
        private double _masterLevel;

        public IAudioOutputDevice AudioOutputDevice
        {
            // With no explicit choice, the getter reports the first available device.
            // OnDeviceOrChannelCountChanged reads only the stored field, though, so the output
            // count follows only a device that was actually assigned.
            get { return _audioOutputDevice ?? AudioOutputDevices?.FirstOrDefault(); }
            set
            {
                SetValue(nameof(AudioOutputDevice), ref _audioOutputDevice, value, (o, n) =>
                {
                    // Moves the channel-count subscription from the old device to the new one, so
                    // only the current device can resize the outputs.
                    if (o != null)
                    {
                        o.ChannelCountChanged -= OnDeviceOrChannelCountChanged;
                    }

                    if (n != null)
                    {
                        n.ChannelCountChanged += OnDeviceOrChannelCountChanged;
                    }
                    // Resizes the outputs to the new device right away, rather than waiting for
                    // that device to report a change.
                    OnDeviceOrChannelCountChanged();
                    OnDataModified();
                });
            }
        }
        private IAudioOutputDevice _audioOutputDevice;

        public IAudioOutputDevice MonitorDevice
        {
            get { return _monitorDevice ?? AudioOutputDevices?.FirstOrDefault(); }
            set { SetValue(nameof(MonitorDevice), ref _monitorDevice, value, OnDataModified); }
        }
        private IAudioOutputDevice _monitorDevice;

        public ChannelSet<VirtualAudioChannel> InputChannelSet { get; } = new ChannelSet<VirtualAudioChannel>();
        public ChannelSet<PhysicalAudioChannel> OutputChannelSet { get; } = new ChannelSet<PhysicalAudioChannel>();

        public AudioMap<VirtualAudioChannel, PhysicalAudioChannel> AudioMap { get; }
        private AudioOutputDeviceCollection AudioOutputDevices { get; }

        public event Action DataModified;

        public Audio(AudioOutputDeviceCollection audioOutputDevices)
        {
            AudioMap = new AudioMap<VirtualAudioChannel, PhysicalAudioChannel>(InputChannelSet, OutputChannelSet);
            AudioOutputDevices = audioOutputDevices;
            AudioMap.MapInvalidated += OnDataModified;
            // Each channel is detached and then reattached, so channels that survive a resize are
            // not subscribed twice while newly added channels gain a subscription.
            InputChannelSet.SizeChanged += () =>
            {
                foreach (VirtualAudioChannel channel in InputChannelSet.Channels)
                {
                    channel.DataModified -= OnDataModified;
                    channel.DataModified += OnDataModified;
                }
            };
            // The handler is registered before the first Resize so that the initial channels get
            // subscribed too.
            InputChannelSet.Resize(DefaultChannelCount);
            OutputChannelSet.SizeChanged += () =>
            {
                foreach (PhysicalAudioChannel channel in OutputChannelSet.Channels)
                {
                    channel.DataModified -= OnDataModified;
                    channel.DataModified += OnDataModified;
                }
            };
            OutputChannelSet.Resize(DefaultChannelCount);
            // Assigning the first device hooks its channel-count event and sizes the outputs to
            // it. With no devices, the outputs stay at the default two.
            AudioOutputDevice = AudioOutputDevices?.FirstOrDefault();
        }

        private void OnDataModified()
        {
            if (!_ignoreChanges)
            {
                DataModified?.Invoke();
            }
        }

        private void OnDeviceOrChannelCountChanged()
        {
            // Uses the field, not the property, so no resize happens until a device is assigned.
            if (_audioOutputDevice != null)
            {
                OutputChannelSet.Resize(_audioOutputDevice.ChannelCount);
            }
        }
        /// <summary>
        /// True only while Deserialize runs, suppressing DataModified for each individual
        /// assignment.
        /// </summary>
        private bool _ignoreChanges = false;

        public void Deserialize(Pro.SerializationInterop.RVProtoData.Audio.Types.SettingsDocument protoAudio)
        {
            // Each setter below would otherwise raise DataModified; one notification is raised at
            // the end instead.
            _ignoreChanges = true;
            // One virtual input channel per saved logical channel: four saved entries give four
            // inputs.
            AudioChannelCount = protoAudio.OutputSetup.LogicalChannels.Count;
            AudioDelay = TimeSlice.FromSeconds(protoAudio.OutputSetup.AudioDelay);
            MasterLevel = protoAudio.OutputSetup.MasterLevel;
            MonitorMainOutput = protoAudio.MonitorOnMains;

            // When no device has the saved RenderID, null is stored and the getter falls back to
            // the first available device.
            if (protoAudio.OutputSetup.AudioDevice != null)
            {
                AudioOutputDevice = AudioOutputDevices
                    ?.FirstOrDefault(a => a.UUID == protoAudio.OutputSetup.AudioDevice.RenderID);
            }

            if (protoAudio.MonitorDevice != null)
            {
                MonitorDevice = AudioOutputDevices
                    ?.FirstOrDefault(a => a.UUID == protoAudio.MonitorDevice.RenderID);
            }

            // Clears every route so that only the saved routes are replayed below.
            AudioMap.ResetMap();

            foreach (VirtualAudioChannel channel in InputChannelSet.Channels)
            {
                // Channels are matched to saved logical channels by position, and a channel with
                // no saved entry is left untouched.
                LogicalChannel logicalChannel = protoAudio.OutputSetup.LogicalChannels
                    .ElementAtOrDefault(channel.Index);

                if (logicalChannel != null)
                {
                    channel.Deserialize(logicalChannel);

                    foreach (LogicalChannel.Types.OutputChannel physicalChannel in logicalChannel.PhysicalAudioChannels)
                    {
                        // Routes to an index the current device lacks are dropped. For example, a
                        // route to output 5 on a two-channel device yields null and is skipped.
                        PhysicalAudioChannel outputChannel = OutputChannelSet.Channels.ElementAtOrDefault((int)physicalChannel.Index);
                        if (outputChannel != null)
                        {
                            // The logical channel's mute flag is copied onto each physical output
                            // it routes to.
                            outputChannel.Muted = logicalChannel.Muted;
                            AudioMap.ToggleOn(channel, outputChannel);
                        }
                    }
                }
            }

            // The flag is cleared before the call below; otherwise the final notification would be
            // suppressed too.
            _ignoreChanges = false;
            OnDataModified();
        }

        public Pro.SerializationInterop.RVProtoData.Audio.Types.SettingsDocument Serialize()
        {
            // Device entries are written even when no device exists, using empty strings.
            // AudioDevice reads the property, so the fallback first device is saved when none was
            // chosen.
            var proto = new Pro.SerializationInterop.RVProtoData.Audio.Types.SettingsDocument()
            {
                OutputSetup = new SettingsDocument.Types.OutputSetup()
                {
                    Uuid = ID.ToUUID(),
                    AudioDevice = new Pro.SerializationInterop.RVProtoData.Audio.Types.Device()
                    {
                        Name = AudioOutputDevice?.Name ?? string.Empty,
                        RenderID = AudioOutputDevice?.UUID ?? string.Empty,
                    },
                    AudioDelay = AudioDelay.TotalSeconds,
                    MasterLevel = MasterLevel
                },
                MonitorDevice = new Pro.SerializationInterop.RVProtoData.Audio.Types.Device()
                {
                    Name = MonitorDevice?.Name ?? string.Empty,
                    RenderID = MonitorDevice?.UUID ?? string.Empty
                },
                MonitorOnMains = _monitorMainOutput
            };

            // Each virtual channel stores the indexes of the outputs the map reports as routed,
            // which is what Deserialize replays through ToggleOn.
            List<LogicalChannel> logicalChannels = new List<LogicalChannel>();
            foreach (VirtualAudioChannel channel in InputChannelSet.Channels)
            {
                IEnumerable<LogicalChannel.Types.OutputChannel> outputChannels = OutputChannelSet.Channels
                    .Where(o => AudioMap.IsMapped(channel, o))
                    .Select(o => new LogicalChannel.Types.OutputChannel()
                    {
                        Index = (uint)o.Index
                    });

                LogicalChannel logicalChannel = channel.Serialize();
                logicalChannel.PhysicalAudioChannels.AddRange(outputChannels);

                logicalChannels.Add(logicalChannel);
            }
            proto.OutputSetup.LogicalChannels.AddRange(logicalChannels);
            // Each flag is saved only if the channel supports it, so a muted channel whose CanMute
            // is false is saved as unmuted.
            proto.OutputSetup.PhysicalChanels.AddRange(OutputChannelSet.Channels
                .Select(channel => new Pro.SerializationInterop.RVProtoData.Audio.Types.PhysicalChannel()
                {
                    Index = (uint)channel.Index,
                    MuteEnable = channel.CanMute && channel.Muted,
                    SoloEnable = channel.CanSolo && channel.SoloActive,
                    ToneEnable = channel.CanTest && channel.TestActive,
                }).ToArray());

            return proto;
        }
    }
}
