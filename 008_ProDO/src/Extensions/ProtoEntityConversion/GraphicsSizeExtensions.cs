/*
 * Converts a size between the entity value type and the protobuf message by copying width and
 * height. The rectangle conversions rely on these methods for their Size part.
 */
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;

namespace Pro.DO.Extensions.ProtoEntityConversion
{
    public static class GraphicsSizeExtensions
    {
        public static global::Pro.SerializationInterop.RVProtoData.Graphics.Types.Size ToProto(this IGraphics.Types.Size source)
        {
            return new Graphics.Types.Size
            {
                Width = source.Width,
                Height = source.Height
            };
        }


        public static IGraphics.Types.Size ToEntity(this global::Pro.SerializationInterop.RVProtoData.Graphics.Types.Size source)
        {
            return new IGraphics.Types.Size(source.Width,source.Height);
        }
    }
}
