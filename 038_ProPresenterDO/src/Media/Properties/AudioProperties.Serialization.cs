/*
 * Converts audio properties to and from the protocol-buffer record: volume, each input channel
 * with the buses it is mapped to, and whether the mapping is custom. Serialize and Deserialize
 * also serve Clone and TransposeProperties as a way to copy state.
 */
using Pro.Common.Components.Reversibility;
using MediaChannel = Pro.DO.Audio.MediaChannel;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Media.Properties;

/// <summary>
/// Methods dealing with serialization of AudioProperties
/// </summary>
public partial class AudioProperties
{
    /// <summary>
    /// While null, volume edits through the Volume setter record no undo entry.
    /// </summary>
    public UndoStack UndoStack { get; set; }

    /// <summary>
    /// Sets the current to the supplied AudioProperties properties (sans optimizations)
    /// </summary>
    internal void Deserialize(RVProtoData.Media.Types.AudioProperties audio)
    {
        // A null record leaves the current state unchanged.
        if (audio is null)
        {
            return;
        }

        // Assigns through the property, so it records undo when a stack is set and raises
        // DataModified.
        Volume = audio.Volume;

        // The channel count is made to match the record before any routing is applied.
        InputChannelSet.Resize(audio.AudioChannels.Count);

        if (audio.IsCustomMapping)
        {
            AudioMap?.ClearMap();
        }
        else
        {
            AudioMap?.AutoMap();
        }

        foreach (MediaChannel channel in InputChannelSet)
        {
            // A record channel is looked up by the local channel's Index, not by its position in
            // the set. Channels whose index is past the end of the record keep their current
            // state.
            if (audio.AudioChannels
                .ElementAtOrDefault(channel.Index) is {} audioChannel)
            {
                channel.Deserialize(audioChannel);

                if (audio.IsCustomMapping)
                {
                    foreach (RVProtoData.Media.Types.Audio.Types.Channel.Types.Output output in audioChannel.Outputs)
                    {
                        // Output indexes with no matching bus are ignored.
                        if (AudioMap?.OutputSet.ElementAtOrDefault(output.ChannelIndex) is { } bus)
                        {
                            AudioMap?.ToggleOn(channel, bus);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Serializes the current AudioProperties into a protocol buffer serializable equivalent
    /// </summary>
    public RVProtoData.Media.Types.AudioProperties Serialize()
    {
        RVProtoData.Media.Types.AudioProperties audio = new()
        {
            Volume = Volume
        };

        List<RVProtoData.Media.Types.Audio.Types.Channel> channels = [];

        foreach (MediaChannel channel in InputChannelSet)
        {
            // Null when there is no map. Otherwise this lists one output per mapped bus, in
            // output-set order.
            IEnumerable<RVProtoData.Media.Types.Audio.Types.Channel.Types.Output> outputs = AudioMap?.OutputSet
                .Where(o => AudioMap.IsMapped(channel, o))
                .Select(o => new RVProtoData.Media.Types.Audio.Types.Channel.Types.Output
                             { ChannelIndex = o.Index });

            RVProtoData.Media.Types.Audio.Types.Channel serializedChannel = channel.Serialize();

            if (outputs is not null)
            {
                serializedChannel.Outputs.AddRange(outputs);
            }

            channels.Add(serializedChannel);
        }

        audio.AudioChannels.AddRange(channels);
        // Records whether the mapping is custom. Deserialize uses this flag to choose between
        // replaying the stored outputs and auto-mapping.
        audio.IsCustomMapping = IsCustomMap;

        return audio;
    }
}
