/*
 * Converts video playback properties between the entity model and the message type: frame rate,
 * field type, thumbnail position, end behavior and soft loop settings. The FieldType and
 * EndBehavior enums map through ToProto and ToEntity overloads declared by MapEnum, with Unknown
 * and Stop named as defaults. Those overloads share names with this class's methods and are chosen
 * by argument type.
 */
using System.Runtime.CompilerServices;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Entity;
using Pro.Entity.Extensions;
using static Pro.Entity.IMedia.Types;
using static Pro.SerializationInterop.RVProtoData.Media.Types;

namespace Pro.DO.Extensions.ProtoEntityConversion
{
    [MapEnum(typeof(IVideoProperties.Types.FieldType), typeof(VideoProperties.Types.FieldType), SourceToDestinationMethodName = "ToProto", DestinationDefaultValue = "Unknown", DestinationToSourceMethodName = "ToEntity", SourceDefaultValue = "Unknown")]
    [MapEnum(typeof(IVideoProperties.Types.EndBehavior), typeof(VideoProperties.Types.EndBehavior), SourceToDestinationMethodName = "ToProto", DestinationDefaultValue = "Stop", DestinationToSourceMethodName = "ToEntity", SourceDefaultValue = "Stop")]
    public static partial class MediaVideoPropertiesExtensions
    {
        public static VideoProperties ToProto(this IVideoProperties source)
        {
            // The six fields are copied directly from Value, and the two enums are mapped on the
            // way.
            return new VideoProperties
            {
                FrameRate = source.FrameRate.Value,
                FieldType = source.FieldType.Value.ToProto(),
                ThumbnailPosition = source.ThumbnailPosition.Value,
                EndBehavior = source.EndBehavior.Value.ToProto(),
                SoftLoop = source.SoftLoop.Value,
                SoftLoopDuration = source.SoftLoopDuration.Value
            };
        }

        public static IVideoProperties ToEntity(this VideoProperties source, IEntityFactory entityFactory)
        {
            // The entity comes from the factory and is filled through Set with the same six
            // fields, mirroring ToProto field for field.
            var dest = entityFactory.Create<IVideoProperties>();
            dest.FrameRate.Set(source.FrameRate);
            dest.FieldType.Set(source.FieldType.ToEntity());
            dest.ThumbnailPosition.Set(source.ThumbnailPosition);
            dest.EndBehavior.Set(source.EndBehavior.ToEntity());
            dest.SoftLoop.Set(source.SoftLoop);
            dest.SoftLoopDuration.Set(source.SoftLoopDuration);
            return dest;
        }
    }
}
