/*
 * Holds a list of floats under one key of a map. Elements are read back as doubles and then
 * narrowed with ToFloat, and non-doubles give 0.
 */
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Collections;

internal sealed class FloatCollection : ValueCollection<float>
{
    public FloatCollection(LoroMap containingMap, string key)
        : base(containingMap, key, Serialize, Deserialize)
    {
    }

    private static LoroValue Serialize(float value)
    {
        return value.ToLoroValue();
    }

    private static float Deserialize(ValueOrContainer value)
    {
        return value.ToDouble().ToFloat();
    }
}
