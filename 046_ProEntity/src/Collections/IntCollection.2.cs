/*
 * Holds a list of ints under one key of a map. Values are widened to long on write and cast back
 * on read, and non-I64 elements give 0.
 */
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Collections;

internal sealed class IntCollection : ValueCollection<int>
{
    public IntCollection(LoroMap containingMap, string key)
        : base(containingMap, key, Serialize, Deserialize)
    {
    }
    
    private static LoroValue Serialize(int value)
    {
        return ((long)value).ToLoroValue();
    }

    private static int Deserialize(ValueOrContainer value)
    {
        return (int)value.ToLong();
    }
}
