/*
 * Holds a list of booleans stored under one key of a map. A missing or non-boolean element reads
 * back as false.
 */
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Collections;

internal sealed class BoolCollection : ValueCollection<bool>
{
    public BoolCollection(LoroMap containingMap, string key)
        : base(containingMap, key, Serialize, Deserialize)
    {
        
    }

    private static LoroValue Serialize(bool value)
    {
        return value.ToLoroValue();
    }

    private static bool Deserialize(ValueOrContainer value)
    {
        return value.ToBool();
    }
}
