/*
 * Holds a media item's volume, its input channel set and a routing map from those channels to
 * output buses, and converts them to and from a protobuf AudioProperties message. Changes to
 * volume, to the map, or to any channel or bus raise DataModified so listeners can react. Volume
 * changes are also committed to an optional undo stack. Clone and TransposeProperties both copy
 * state by serializing and then deserializing, so that round trip must keep every field. When
 * OutputVault.AudioSettings is null at construction, AudioMap stays null and no bus wiring exists,
 * so later uses of the map go through null-conditional access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.DO.Audio;
using Pro.OutputMgr;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Media
{
    public class AudioProperties : NotifyPropertyChangedBase, ICloneable<AudioProperties>
    {
        public event Action DataModified;

        private double _volume = 1d;

        public double Volume
        {
            get => _volume;
            // The callback receives the old and new values, and the undo entry records both so the
            // volume change can be reverted.
            set => SetValue(nameof(Volume), ref _volume, value, (o, n) =>
            {
                UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.VideoMediaVolume),
                    this, nameof(Volume), o, n);
                OnDataModified();
            });
        }

        public ChannelSet<MediaChannel> InputChannelSet { get; } = new ChannelSet<MediaChannel>();

        public AudioMap<MediaChannel, Bus> AudioMap { get; }

        public UndoStack UndoStack { get; set; }

        public AudioProperties()
        {
            if (OutputVault.AudioSettings == null)
            {
	            return;    
            }
            var mapping = OutputVault.AudioSettings.Buses;
            AudioMap = new AudioMap<MediaChannel, Bus>(InputChannelSet, mapping);
            AudioMap.MapInvalidated += OnDataModified;
            // Each handler is removed before it is added, so every channel keeps exactly one
            // subscription across repeated resizes; otherwise a surviving channel would fire
            // DataModified once per past resize.
            InputChannelSet.SizeChanged += () =>
            {
                foreach (var channel in InputChannelSet)
                {
                    var c = (ChannelBase) channel;
                    c.DataModified -= OnDataModified;
                    c.DataModified += OnDataModified;
                }
            };
            // The same single-subscription rule applies to the shared bus set, which can grow or
            // shrink independently of this object.
            mapping.SizeChanged += () =>
            {
                foreach (var bus in mapping)
                {
                    var b = (ChannelBase) bus;
                    b.DataModified -= OnDataModified;
                    b.DataModified += OnDataModified;
                }
            };
        }

        public AudioProperties Clone()
        {
            // The new instance builds its own map against the current global bus set; the
            // serialize round trip copies values into it rather than sharing this map.
            var clone = new AudioProperties();
            clone.Deserialize(Serialize());
            return clone;
        }

        internal void TransposeProperties(AudioProperties audioProperties)
        {
            if (audioProperties != null)
            {
                Deserialize(audioProperties.Serialize());
            }
        }

        private void OnDataModified()
        {
            DataModified?.Invoke();
        }

        public RVProtoData.Media.Types.AudioProperties Serialize()
        {
            var properties = new RVProtoData.Media.Types.AudioProperties
            {
                Volume = Volume
            };
            var channels = new List<RVProtoData.Media.Types.Audio.Types.Channel>();
            foreach (var channel in InputChannelSet)
            {
                // Collects the indices of the buses this channel is routed to; for example, a
                // channel mapped to buses 0 and 2 serializes with outputs [0, 2], and with no map
                // it gets none.
                var outputs = AudioMap?.OutputSet
                    .Where(o => AudioMap.IsMapped(channel, o))
                    .Select(o => new RVProtoData.Media.Types.Audio.Types.Channel.Types.Output
                    {
                        ChannelIndex = ((ChannelBase) o).Index
                    });
                var c = channel.Serialize();
                if (outputs != null) c.Outputs.AddRange(outputs);
                channels.Add(c);
            }
            properties.AudioChannels.AddRange(channels);
            properties.IsCustomMapping = AudioMap?.IsCustomMap ?? false;
            return properties;
        }

        internal void Deserialize(RVProtoData.Media.Types.AudioProperties audio)
        {
            if (audio == null)
            {
                return;
            }
            Volume = audio.Volume;
            InputChannelSet.Resize(audio.AudioChannels.Count);
            if (audio.IsCustomMapping)
            {
                AudioMap?.ClearMap();
            }
            else
            {
                AudioMap?.AutoMap();
            }
            foreach (var channel in InputChannelSet)
            {
                {
                    // Channels are matched to entries by Index, and a channel with no entry keeps
                    // its current state.
                    var channelData = audio.AudioChannels.ElementAtOrDefault(((ChannelBase) channel).Index);
                    if (channelData != null)
                    {
                        channel.Deserialize(channelData);
                        if (audio.IsCustomMapping)
                        {
                            foreach (var output in channelData.Outputs)
                            {
                                // Saved bus indices beyond the current output set return null and
                                // are skipped, so routes to buses that no longer exist are
                                // dropped.
                                var bus = AudioMap?.OutputSet.ElementAtOrDefault(output.ChannelIndex);
                                if (bus != null)
                                {
                                    AudioMap.ToggleOn(channel, bus);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
