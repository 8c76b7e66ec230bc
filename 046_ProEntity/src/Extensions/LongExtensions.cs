/*
 * Stores a long as LoroValue.I64 or LoroValue.Null, and narrows stored 64-bit values for the uint,
 * int, ulong and enum getters.
 */
using Pro.Common.Operations;
using Pro.Loro;

namespace Pro.Entity.Extensions;

internal static class LongExtensions
{
    public static LoroValue ToLoroValue(this long value)
    {
        return new LoroValue.I64(value);
    }
    public static LoroValue ToLoroValue(this long? value)
    {
        if (value.HasValue)
        {
            return new LoroValue.I64(value.Value);
        }
        return new LoroValue.Null();
    }

    public static LoroValueLike ToLoroValueLike(this long value)
    {
        return value.ToLoroValue().AsValueLike();
    }
    public static LoroValueLike ToLoroValueLike(this long? value)
    {
        return value.ToLoroValue().AsValueLike();
    }

    public static uint ToUint(this Int64 value)
    {
        // Math.Min and Math.Max resolve to their long overloads here, so the clamp happens before
        // narrowing: -1 becomes 0 and 4294967296 becomes UInt32.MaxValue.
        return Math.Min(UInt32.MaxValue, Math.Max(UInt32.MinValue, value)).Cast<uint, long>();
    }
    public static Int32 ToInt(this Int64 value)
    {
        return Math.Min(Int32.MaxValue, Math.Max(Int32.MinValue, value)).Cast<int, long>();
    }
    public static UInt64 ToUlong(this Int64 value)
    {
        return value.Cast<ulong, long>();
    }

    public static TEnum ToEnum<TEnum>(this Int64 value)
        where TEnum : struct, Enum
    {
        // Each call builds the array of declared values and searches it linearly; an undeclared
        // number such as 99 yields default(TEnum) rather than an out-of-range enum value.
        var values = Enum.GetValues<TEnum>();
        var e = value.Cast<TEnum, Int64>();
        if (values.Contains(e))
        {
            return e;
        }

        return default;
    }
}
