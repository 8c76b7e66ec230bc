/*
 * Stores ulong items in a Loro list under one map key through ValueCollection.
 */
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity.Collections;

internal sealed class ULongCollection : ValueCollection<ulong>
{
    public ULongCollection(LoroMap containingMap, string key)
        : base(containingMap, key, Serialize, Deserialize) { }

    /// <summary>
    /// Values above long.MaxValue become negative here, so ulong.MaxValue is stored as -1, and the
    /// cast back in Deserialize restores the same bits.
    /// </summary>
    private static LoroValue Serialize(ulong value) => ((long)value).ToLoroValue();

    private static ulong Deserialize(ValueOrContainer value) => (ulong)value.ToLong();
}
