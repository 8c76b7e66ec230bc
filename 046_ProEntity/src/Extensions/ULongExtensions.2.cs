/*
 * Stores a ulong as LoroValue.I64 through an explicit long cast, so in an unchecked context values
 * above Int64.MaxValue are stored as negative numbers, e.g. UInt64.MaxValue as -1; null becomes
 * LoroValue.Null.
 */
using Pro.Loro;

namespace Pro.Entity.Extensions;

internal static class ULongExtensions
{
    public static LoroValue ToLoroValue(this ulong value)
    {
        return new LoroValue.I64((long)value);
    }
    public static LoroValue ToLoroValue(this ulong? value)
    {
        if (value.HasValue)
        {
            return new LoroValue.I64((long)value.Value);
        }
        return new LoroValue.Null();
    }

    public static LoroValueLike ToLoroValueLike(this ulong value)
    {
        return value.ToLoroValue().AsValueLike();
    }
    public static LoroValueLike ToLoroValueLike(this ulong? value)
    {
        return value.ToLoroValue().AsValueLike();
    }
}
