/*
 * Converts Color records to and from Loro map values, using the same four keys in both directions,
 * and supplies an all-zero default.
 */
using System.Collections.Generic;
using Pro.Entity.Extensions;

namespace Pro.Entity;

internal static class ColorExtension
{
    internal static Color Deserialize(Dictionary<string, Loro.LoroValue> map) =>
        new(
            map.GetFloat("red__1"),
            map.GetFloat("green__2"),
            map.GetFloat("blue__3"),
            map.GetFloat("alpha__4")
        );

    /// <summary>
    /// Every channel, alpha included, starts at zero.
    /// </summary>
    internal static Color CreateDefault() => new Color(
            Red: 0,
            Green: 0,
            Blue: 0,
            Alpha: 0
        );
    public static Loro.LoroValue Serialize(Color instance)
    {
        Loro.LoroMap map = new();
        map.Insert("red__1", instance.Red.ToLoroValueLike());
        map.Insert("green__2", instance.Green.ToLoroValueLike());
        map.Insert("blue__3", instance.Blue.ToLoroValueLike());
        map.Insert("alpha__4", instance.Alpha.ToLoroValueLike());
        // Returns a deep value snapshot of the freshly filled map.
        return map.GetDeepValue();
    }
}
