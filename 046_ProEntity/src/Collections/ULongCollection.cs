/*
 * Stores each ulong as a Loro long value by casting to long, and reads it back by casting to
 * ulong. In an unchecked context the two casts reinterpret the same 64 bits, so values above
 * long.MaxValue are stored as negative longs and come back unchanged.
 */
using Pro.Entity.Extensions;
using Pro.Loro;
using Pro.Common.ErrorReporting;

namespace Pro.Entity.Collections;

internal sealed class ULongCollection : ValueCollection<ulong>
{
    public ULongCollection(
        LoroMap containingMap,
        string key,
        IEntityScheduler scheduler,
        IErrorReporter errorReporter,
        IParent? parent = null)
        : base(containingMap, key, Serialize, Deserialize, scheduler, errorReporter, parent)
    { }

    private static LoroValue Serialize(ulong value)
    {
        return ((long)value).ToLoroValue();
    }

    private static ulong Deserialize(ValueOrContainer value)
    {
        return (ulong)value.ToLong();
    }
}
