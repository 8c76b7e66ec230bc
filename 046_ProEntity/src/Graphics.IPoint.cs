/*
 * Defines an immutable point of two doubles and converts it to and from a Loro map with keys
 * "x__1" and "y__2". Serialize writes both coordinates into a new LoroMap and returns its deep
 * value. Deserialize reads the same two keys back. CreateDefault returns (0, 0).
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
        public record Point(double X, double Y)
        {
        }

        internal static class PointExtension
        {
            internal static Types.Point Deserialize(Dictionary<string, LoroValue> map)
            {
                return new Types.Point(X: map.GetDouble("x__1"), Y: map.GetDouble("y__2"));

            }

            internal static Types.Point CreateDefault()
            {
                return new Types.Point(X: 0.0, Y: 0.0);
            }

            public static LoroValue Serialize(Types.Point instance)
            {
                var container = new LoroMap();

                container.Insert("x__1", instance.X.ToLoroValueLike());
                container.Insert("y__2", instance.Y.ToLoroValueLike());

                // The nested value returned here is what Rect's Serialize stores under
                // "origin__1".
                return container.GetDeepValue();
            }
        }
    }
}
