/*
 * Holds a width and height pair and converts it to and from a Loro map under "width__1" and
 * "height__2". Serialize and Deserialize must use the same keys, and CreateDefault returns 0 × 0.
 * Rect nests this map under its "size__2" key.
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
        public record Size(double Width, double Height)
        {
        }
    
        internal static class SizeExtension
        {
            internal static Types.Size Deserialize(Dictionary<string, LoroValue> map)
            {
                return new Types.Size(Width: map.GetDouble("width__1"), Height: map.GetDouble("height__2"));
            }

            internal static Types.Size CreateDefault()
            {
                return new Types.Size(Width: 0.0, Height: 0.0);
            }

            public static LoroValue Serialize(Types.Size instance)
            {
                var container = new LoroMap();

                container.Insert("width__1", instance.Width.ToLoroValueLike());
                container.Insert("height__2", instance.Height.ToLoroValueLike());

                return container.GetDeepValue();
            }
        }
    }
}
