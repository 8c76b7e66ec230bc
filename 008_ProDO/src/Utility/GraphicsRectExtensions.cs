/*
 * Maps an IGraphics rect to an RVProtoData rect.
 */
using Pro.Entity;
using Pro.SerializationInterop;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace Pro.DO.Utility;

public static class GraphicsRectExtensions
{
    public static RVProtoData.Graphics.Types.Rect ToProto(
        this IGraphics.Types.Rect source)
    {
        // Origin and Size each go through the matching point and size ToProto extensions.
        return new RVProtoData.Graphics.Types.Rect
        {
            Origin = source.Origin.ToProto(),
            Size = source.Size.ToProto()
        };
    }
}
