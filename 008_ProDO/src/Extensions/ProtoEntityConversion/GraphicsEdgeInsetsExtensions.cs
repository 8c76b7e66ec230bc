/*
 * Maps the four edge-inset sides between the entity interface and the protobuf message, one field
 * at a time in each direction.
 */
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.SerializationInterop.RVProtoData;

namespace Pro.DO.Extensions.ProtoEntityConversion
{
    public static class GraphicsEdgeInsetsExtensions
    {
        public static global::Pro.SerializationInterop.RVProtoData.Graphics.Types.EdgeInsets ToProto(this IGraphics.Types.IEdgeInsets source)
        {
            // Each side is read through its Value, so the new message holds a snapshot of the
            // entity's current sides.
            return new Graphics.Types.EdgeInsets
            {
                Top = source.Top.Value,
                Left = source.Left.Value,
                Bottom = source.Bottom.Value,
                Right = source.Right.Value
            };
        }


        public static IGraphics.Types.IEdgeInsets ToEntity(this global::Pro.SerializationInterop.RVProtoData.Graphics.Types.EdgeInsets source, IEntityFactory entityFactory)
        {
            // The entity comes from the factory, and its sides are filled with Set in the same
            // order that ToProto reads them.
            var result = entityFactory.Create<IGraphics.Types.IEdgeInsets>();

            result.Top.Set(source.Top);
            result.Left.Set(source.Left);
            result.Bottom.Set(source.Bottom);
            result.Right.Set(source.Right);

            return result;
        }
    }
}
