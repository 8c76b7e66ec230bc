/*
 * Converts audio settings between entity objects and protobuf messages: a volume, a custom-mapping
 * flag, and a list of channels that each hold their outputs. The public ToProto and ToEntity walk
 * this tree from the top down and call private overloads for each channel and output. On the
 * entity side, every node is built through the same factory. Both directions copy the same fields,
 * so a round trip keeps channel and output order.
 */
using System.Linq;
using Pro.Entity;
using Pro.Entity.Extensions;
using static Pro.SerializationInterop.RVProtoData.Media.Types;

namespace Pro.DO.Extensions.ProtoEntityConversion
{
    using Audio = Pro.SerializationInterop.RVProtoData.Media.Types.Audio;

    public static class MediaAudioPropertiesExtensions
    {
        public static AudioProperties ToProto(this IMedia.Types.IAudioProperties value)
        {
            var result = new AudioProperties
            {
                Volume = value.Volume.Value,
                IsCustomMapping = value.IsCustomMapping.Value
            };
            // The method group ToProto resolves to the channel overload by its parameter type, and
            // Select keeps channels in their original order.
            result.AudioChannels.AddRange(value.AudioChannels.Items.Select(ToProto));

            return result;
        }

        static Audio.Types.Channel ToProto(IMedia.Types.IAudio.Types.IChannel source)
        {
            Audio.Types.Channel value = new Audio.Types.Channel
            {
                Index = source.Index.Value,
                Muted = source.Muted.Value,
                Volume = source.Volume.Value,
                CompressLimit = source.CompressLimit.Value
            };
            // Same pattern one level down: each output becomes a message that carries only its
            // channel index.
            value.Outputs.AddRange(source.Outputs.Items.Select(ToProto));
            return value;
        }

        static Audio.Types.Channel.Types.Output ToProto(IMedia.Types.IAudio.Types.IChannel.Types.IOutput source)
        {
            return new Audio.Types.Channel.Types.Output { ChannelIndex = source.ChannelIndex.Value };
        }

        public static IMedia.Types.IAudioProperties ToEntity(this AudioProperties source, IEntityFactory entityFactory)
        {
            IMedia.Types.IAudioProperties value = entityFactory.Create<IMedia.Types.IAudioProperties>();
            value.Volume.Set(source.Volume);
            value.IsCustomMapping.Set(source.IsCustomMapping);
            // Channels are converted in source order, and the whole converted sequence is handed
            // to Reset on the new entity's channel list.
            value.AudioChannels.Reset(source.AudioChannels.Select(c => c.ToEntity(entityFactory)));

            return value;
        }

        static IMedia.Types.IAudio.Types.IChannel ToEntity(this Audio.Types.Channel source, IEntityFactory entityFactory)
        {
            IMedia.Types.IAudio.Types.IChannel value = entityFactory.Create<IMedia.Types.IAudio.Types.IChannel>();
            value.Index.Set(source.Index);
            value.Muted.Set(source.Muted);
            value.Volume.Set(source.Volume);
            value.CompressLimit.Set(source.CompressLimit);
            // Outputs go through the output overload below and are created by the same factory as
            // their channel.
            value.Outputs.Reset(source.Outputs.Select(o => o.ToEntity(entityFactory)));
            return value;
        }

        static IMedia.Types.IAudio.Types.IChannel.Types.IOutput ToEntity(this Audio.Types.Channel.Types.Output source, IEntityFactory entityFactory)
        {
            IMedia.Types.IAudio.Types.IChannel.Types.IOutput value = entityFactory.Create<IMedia.Types.IAudio.Types.IChannel.Types.IOutput>();
            value.ChannelIndex.Set(source.ChannelIndex);
            return value;
        }
    }
}
