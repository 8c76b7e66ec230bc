/*
 * Holds a list of doubles stored under one key of a map. A missing or non-double element reads
 * back as 0.
 */
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Collections;

internal sealed class DoubleCollection : ValueCollection<double>
{
    public DoubleCollection(LoroMap containingMap, string key)
        : base(containingMap, key, Serialize, Deserialize)
    {
    }

    private static LoroValue Serialize(double value)
    {
        return value.ToLoroValue();
    }
    
    private static double Deserialize(ValueOrContainer value)
    {
        return value.ToDouble();
    }
}
