/*
 * Converts a point between the entity value type and the protobuf message by copying X and Y. The
 * entity side is built with a constructor, so no factory is needed.
 */
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;

namespace Pro.DO.Extensions.ProtoEntityConversion
{
    public static class GraphicsPointExtensions
    {
        public static global::Pro.SerializationInterop.RVProtoData.Graphics.Types.Point ToProto(this IGraphics.Types.Point source)
        {
            return new Graphics.Types.Point
            {
                X = source.X,
                Y = source.Y
            };
        }


        public static IGraphics.Types.Point ToEntity(this global::Pro.SerializationInterop.RVProtoData.Graphics.Types.Point source)
        {
            return new IGraphics.Types.Point(source.X,source.Y);
        }
    }
}
