/*
 * Stores each uint as a Loro long value and reads it back with a narrowing cast. Every uint fits
 * in a long, so for example 4000000000 is stored as the long 4000000000 and read back unchanged.
 */
using Pro.Entity.Extensions;
using Pro.Loro;
using Pro.Common.ErrorReporting;

namespace Pro.Entity.Collections;

internal sealed class UIntCollection : ValueCollection<uint>
{
    public UIntCollection(
        LoroMap containingMap,
        string key,
        IEntityScheduler scheduler,
        IErrorReporter errorReporter,
        IParent? parent = null)
        : base(containingMap, key, Serialize, Deserialize, scheduler, errorReporter, parent)
    { }

    private static LoroValue Serialize(uint value)
    {
        return ((long)value).ToLoroValue();
    }

    private static uint Deserialize(ValueOrContainer value)
    {
        return (uint)value.ToLong();
    }
}
