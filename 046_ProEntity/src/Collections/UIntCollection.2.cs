/*
 * Stores uint items in a Loro list under one map key through ValueCollection.
 */
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Collections;

internal sealed class UIntCollection(LoroMap containingMap, string key)
    : ValueCollection<uint>(containingMap, key, Serialize, Deserialize)
{
    /// <summary>
    /// Widening to long loses nothing, since every uint fits in a long.
    /// </summary>
    private static LoroValue Serialize(uint value) => ((long)value).ToLoroValue();

    private static uint Deserialize(ValueOrContainer value) => (uint)value.ToLong();
}
