/*
 * Maps an IGraphics size to an RVProtoData size, and the rect conversion uses it.
 */
using Pro.Entity;
using Pro.SerializationInterop;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace Pro.DO.Utility;

public static class GraphicsSizeExtensions
{
    public static RVProtoData.Graphics.Types.Size ToProto(
        this IGraphics.Types.Size source)
    {
        // Dimensions are assigned unchanged.
        return new RVProtoData.Graphics.Types.Size { Width = source.Width, Height = source.Height };
    }
}
