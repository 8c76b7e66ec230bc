/*
 * Stores an enum as a LoroValue.I64 holding its numeric value, and a null TEnum? as
 * LoroValue.Null. Reading it back through ToEnum turns any number that matches no declared member
 * into default(TEnum).
 */
using Pro.Common.Operations;
using Pro.Loro;

namespace Pro.Entity.Extensions;

internal static class EnumExtensions
{
    public static LoroValue ToLoroValue<TEnum>(this TEnum value)
    where TEnum : struct, Enum
    {
        return new LoroValue.I64(value.Cast<Int64, TEnum>());
    }
    public static LoroValue ToLoroValue<TEnum>(this TEnum? value)
    where TEnum : struct, Enum
    {
        if (value.HasValue)
        {
            return new LoroValue.I64(value.Value.Cast<Int64, TEnum>());
        }
        return new LoroValue.Null();
    }

    public static LoroValueLike ToLoroValueLike<TEnum>(this TEnum value)
    where TEnum : struct, Enum
    {
        return value.ToLoroValue().AsValueLike();
    }
    public static LoroValueLike ToLoroValueLike<TEnum>(this TEnum? value)
    where TEnum : struct, Enum
    {
        return value.ToLoroValue().AsValueLike();
    }
}
