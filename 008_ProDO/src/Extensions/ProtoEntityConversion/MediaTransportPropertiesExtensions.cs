/*
 * Translates media transport settings between the entity model and the message type: play rate,
 * in, out and end points, fades, looping and retrigger. The PlaybackBehavior and RetriggerSetting
 * enums go through ToProto and ToEntity overloads declared by MapEnum. These name Loop and Unset
 * as the default values in both directions. The overloads share names with this class's own
 * methods, and C# picks between them by argument type.
 */
using System.Runtime.CompilerServices;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Entity;
using Pro.Entity.Extensions;
using static Pro.Entity.IMedia.Types;
using static Pro.SerializationInterop.RVProtoData.Media.Types;

namespace Pro.DO.Extensions.ProtoEntityConversion
{
    [MapEnum(typeof(ITransportProperties.Types.PlaybackBehavior), typeof(TransportProperties.Types.PlaybackBehavior), SourceToDestinationMethodName = "ToProto", DestinationDefaultValue = "Loop", DestinationToSourceMethodName = "ToEntity", SourceDefaultValue = "Loop")]
    [MapEnum(typeof(ITransportProperties.Types.RetriggerSetting), typeof(TransportProperties.Types.RetriggerSetting), SourceToDestinationMethodName = "ToProto", DestinationDefaultValue = "Unset", DestinationToSourceMethodName = "ToEntity", SourceDefaultValue = "Unset")]
    public static partial class MediaTransportPropertiesExtensions
    {
        public static TransportProperties ToProto(this ITransportProperties source)
        {
            // All ten fields are read straight from Value with no null checks. The two enum fields
            // pass through the MapEnum-declared mapping.
            return new TransportProperties
            {
                PlayRate = source.PlayRate.Value,
                InPoint = source.InPoint.Value,
                OutPoint = source.OutPoint.Value,
                FadeInDuration = source.FadeInDuration.Value,
                FadeOutDuration = source.FadeOutDuration.Value,
                EndPoint = source.EndPoint.Value,
                PlaybackBehavior = source.PlaybackBehavior.Value.ToProto(),
                LoopTime = source.LoopTime.Value,
                TimesToLoop = source.TimesToLoop.Value,
                Retrigger = source.Retrigger.Value.ToProto()
            };
        }

        public static ITransportProperties ToEntity(this TransportProperties source, IEntityFactory entityFactory)
        {
            // A fresh entity from the factory receives each of the ten fields through Set, in the
            // same order that ToProto reads them.
            var dest = entityFactory.Create<ITransportProperties>();
            dest.PlayRate.Set(source.PlayRate);
            dest.InPoint.Set(source.InPoint);
            dest.OutPoint.Set(source.OutPoint);
            dest.FadeInDuration.Set(source.FadeInDuration);
            dest.FadeOutDuration.Set(source.FadeOutDuration);
            dest.EndPoint.Set(source.EndPoint);
            // The enum argument type selects the MapEnum-declared message-to-entity overload, not
            // the ToEntity extension defined in this class.
            dest.PlaybackBehavior.Set(source.PlaybackBehavior.ToEntity());
            dest.LoopTime.Set(source.LoopTime);
            dest.TimesToLoop.Set(source.TimesToLoop);
            dest.Retrigger.Set(source.Retrigger.ToEntity());
            return dest;
        }
    }
}
