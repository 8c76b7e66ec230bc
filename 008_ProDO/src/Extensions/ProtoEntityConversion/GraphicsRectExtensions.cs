/*
 * Converts a rectangle by delegating its parts. In either direction, the origin goes through the
 * point conversions and the size goes through the size conversions.
 */
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.SerializationInterop.RVProtoData;

namespace Pro.DO.Extensions.ProtoEntityConversion
{
    public static class GraphicsRectExtensions
    {
        public static global::Pro.SerializationInterop.RVProtoData.Graphics.Types.Rect ToProto(this IGraphics.Types.Rect source)
        {
            return new Graphics.Types.Rect
            {
                Origin = source.Origin.ToProto(),
                Size = source.Size.ToProto()
            };
        }


        public static IGraphics.Types.Rect ToEntity(this global::Pro.SerializationInterop.RVProtoData.Graphics.Types.Rect source)
        {
            // The entity rectangle is constructed directly from the converted origin and size,
            // with no entity factory involved.
            return new IGraphics.Types.Rect(source.Origin.ToEntity(),source.Size.ToEntity());
        }
    }
}
