/*
 * Converts media metadata between the entity model and the message type in both directions. The
 * color format enum is translated by ToProto and ToEntity overloads that the MapEnum attribute
 * declares for this partial class. Each direction builds a fresh destination and copies the same
 * six fields. The two methods share no state and can be called in any order.
 */
using System.Runtime.CompilerServices;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Entity;
using Pro.Entity.Extensions;
using static Pro.Entity.IMedia.Types;
using static Pro.SerializationInterop.RVProtoData.Media.Types;

namespace Pro.DO.Extensions.ProtoEntityConversion
{
    [MapEnum(typeof(IMetadata.Types.ColorFormat), typeof(Metadata.Types.ColorFormat), SourceToDestinationMethodName = "ToProto", DestinationToSourceMethodName = "ToEntity")]
    public static partial class MediaMetadataExtensions
    {
        public static Metadata ToProtoMediaMetadata(this IMetadata source)
        {
            var dest = new Metadata
            {
                Format = source.Format.Value,
                ColorFormat = source.ColorFormat.Value.ToProto()
            };
            // The optional text and URL fields are assigned only when non-null. A null entity
            // value leaves the message field at its default.
            if(source.ManufactureName.Value !=  null) dest.ManufactureName = source.ManufactureName.Value;
            if(source.ManufactureUrl.Value != null) dest.ManufactureUrl = source.ManufactureUrl.Value.ToProtoUrl();
            if(source.Information.Value != null) dest.Information = source.Information.Value;
            if(source.Artist.Value != null) dest.Artist = source.Artist.Value;
            return dest;
        }

        public static IMetadata ToEntityMediaMetadata(this Metadata source, IEntityFactory entityFactory)
        {
            var dest = entityFactory.Create<IMetadata>();
            dest.Format.Set(source.Format);
            dest.ColorFormat.Set(source.ColorFormat.ToEntity());
            dest.ManufactureName.Set(source.ManufactureName);
            // The ?. keeps an absent URL message as a null entity URL instead of calling
            // ToEntityUrl on null.
            dest.ManufactureUrl.Set(source.ManufactureUrl?.ToEntityUrl());
            dest.Information.Set(source.Information);
            dest.Artist.Set(source.Artist);
            return dest;
        }
    }
}
