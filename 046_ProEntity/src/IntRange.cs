/*
 * Defines an immutable pair of integers, Start and End, and converts it to and from a Loro map
 * under the keys start__1 and end__2. Nothing here relates Start to End, so a range whose End is
 * below its Start goes through both directions unchanged.
 */
using System.Collections.Generic;
using Pro.Entity.Collections;
using Pro.Entity.Document;
using Pro.Entity.Properties;
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity;

#region IEntity

public record IntRange
{
    public IntRange(int Start, int End)
    {
        this.Start = Start;
        this.End = End;
    }

    public int Start { get; init; }

    public int End { get; init; }
}

#endregion

#region LoroExtension

internal static class IntRangeExtension
{
    internal static IntRange Deserialize(Dictionary<string, LoroValue> map)
    {
        return new IntRange(map.GetInt("start__1"),map.GetInt("end__2"));
    }

    internal static IntRange CreateDefault()
    {
        // The default range has both ends at zero.
        return new IntRange(0,0);
    }

    public static LoroValue Serialize(IntRange instance)
    {
        LoroMap map = new ();
        map.Insert("start__1", instance.Start.ToLoroValueLike());
        map.Insert("end__2", instance.End.ToLoroValueLike());
        // The result is the deep value of a temporary map, not the map.
        return map.GetDeepValue();
    }
}
#endregion
