/*
 * Holds a list of Guids under one key of a map. Elements are read back from string values, and
 * unparsable or missing ones give Guid.Empty.
 */
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Collections;

internal sealed class GuidCollection : ValueCollection<Guid>
{
    public GuidCollection(LoroMap containingMap, string key)
        : base(containingMap, key, Serialize, Deserialize)
    {
    }

    private static LoroValue Serialize(Guid value)
    {
        return value.ToLoroValue();
    }

    private static Guid Deserialize(ValueOrContainer value)
    {
        return value.ToGuidValue();
    }
}
