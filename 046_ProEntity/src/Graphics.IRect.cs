/*
 * Builds a rectangle from a Point origin and a Size, and stores it as a nested Loro map. Serialize
 * puts each part's own serialized map under "origin__1" and "size__2". Deserialize fetches those
 * two sub-maps and passes them to the Point and Size deserializers. The three formats must
 * therefore stay in step.
 */
using Pro.Common;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;
using static Status;

public partial interface IGraphics
{
    public partial class Types
    {
        public record Rect(IGraphics.Types.Point Origin, IGraphics.Types.Size Size)
        {
        }

        internal static class RectExtension
        {
            internal static Types.Rect Deserialize(Dictionary<string, LoroValue> map)
            {
                return new Types.Rect(
                Origin: Types.PointExtension.Deserialize(map.GetMap("origin__1")),
                Size: Types.SizeExtension.Deserialize(map.GetMap("size__2")));
            }

            internal static Types.Rect CreateDefault()
            {
                // The default is a zero-size rectangle at (0, 0), built from the two parts'
                // defaults.
                return new Types.Rect(
                Origin: Types.PointExtension.CreateDefault(),
                Size: Types.SizeExtension.CreateDefault());
            }

            public static LoroValue Serialize(Types.Rect instance)
            {
                var container = new LoroMap();

                container.Insert("origin__1", Types.PointExtension.Serialize(instance.Origin).AsValueLike());
                container.Insert("size__2", Types.SizeExtension.Serialize(instance.Size).AsValueLike());

                return container.GetDeepValue();
            }
        }
    }
}
