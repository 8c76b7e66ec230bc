/*
 * Defines an immutable font description and converts it to and from a Loro map value. Deserialize
 * reads six keyed entries from a dictionary, and Serialize writes the same six keys into a new
 * LoroMap and returns its deep value, so the key strings must match in both directions.
 * CreateDefault gives an instance with null strings, zero size and both flags false.
 */
using System.Collections.Generic;
using Pro.Entity.Collections;
using Pro.Entity.Document;
using Pro.Entity.Properties;
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity;

#region IEntity

public record Font
{
    public Font(string Name, double Size, bool Italic, bool Bold, string Family, string Face)
    {
        this.Name = Name;
        this.Size = Size;
        this.Italic = Italic;
        this.Bold = Bold;
        this.Family = Family;
        this.Face = Face;
    }

    public string Name { get; init; }

    public double Size { get; init; }

    public bool Italic { get; init; }

    public bool Bold { get; init; }

    public string Family { get; init; }

    public string Face { get; init; }
}

#endregion

#region LoroExtension

internal static class FontExtension
{
    internal static Font Deserialize(Dictionary<string, LoroValue> map)
    {
        // Name, Family and Face are read with GetNullableString, so they may come back null; Size
        // is read with GetDouble and the two flags with GetBool.
        return new Font(map.GetNullableString("name__1"),map.GetDouble("size__2"),map.GetBool("italic__4"),map.GetBool("bold__8"),map.GetNullableString("family__9"),map.GetNullableString("face__10"));
    }

    internal static Font CreateDefault()
    {
        // The null-forgiving operators let null into the non-nullable string properties, so code
        // reading Name, Family or Face of a default font gets null.
        return new Font(null!,0,default!,default!,null!,null!);
    }

    public static LoroValue Serialize(Font instance)
    {
        LoroMap map = new ();
        map.Insert("name__1", instance.Name.ToLoroValueLike());
        map.Insert("size__2", instance.Size.ToLoroValueLike());
        map.Insert("italic__4", instance.Italic.ToLoroValueLike());
        map.Insert("bold__8", instance.Bold.ToLoroValueLike());
        map.Insert("family__9", instance.Family.ToLoroValueLike());
        map.Insert("face__10", instance.Face.ToLoroValueLike());
        // The caller receives the map's deep value, a LoroValue, and not the temporary map itself.
        return map.GetDeepValue();
    }
}
#endregion
