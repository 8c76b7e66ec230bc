/*
 * Maps an IGraphics point to an RVProtoData point.
 */
using Pro.Entity;
using Pro.SerializationInterop;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace Pro.DO.Utility;

public static class GraphicsPointExtensions
{
    public static RVProtoData.Graphics.Types.Point ToProto(
        this IGraphics.Types.Point source)
    {
        // Coordinates are assigned as they are, with no scaling or rounding.
        return new RVProtoData.Graphics.Types.Point { X = source.X, Y = source.Y };
    }
}
