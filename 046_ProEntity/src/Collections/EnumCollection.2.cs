/*
 * Holds a list of enum values stored under one key of a map. Elements are read from I64 values,
 * and anything else gives default(T).
 */
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Collections;

internal sealed class EnumCollection<T> : ValueCollection<T> where T : struct, Enum
{
    public EnumCollection(LoroMap containingMap, string key) 
        : base(containingMap, key, Serialize, Deserialize)
    {
    }
    
    private static LoroValue Serialize(T value)
    {
        return value.ToLoroValue();
    }

    private static T Deserialize(ValueOrContainer value)
    {
        return value.ToEnum<T>();
    }
}
