/*
 * Stores a float as LoroValue.Double after widening it to double, which is exact, and a null
 * float? as LoroValue.Null; GetFloat narrows it back through ToFloat.
 */
using Pro.Loro;

namespace Pro.Entity.Extensions;

internal static class FloatExtensions
{
    public static LoroValue ToLoroValue(this Single value)
    {
        return new LoroValue.Double(value);
    }
    public static LoroValue ToLoroValue(this Single? value)
    {
        if (value.HasValue)
        {
            return new LoroValue.Double(value.Value);
        }
        return new LoroValue.Null();
    }

    public static LoroValueLike ToLoroValueLike(this Single value)
    {
        return value.ToLoroValue().AsValueLike();
    }
    public static LoroValueLike ToLoroValueLike(this Single? value)
    {
        return value.ToLoroValue().AsValueLike();
    }
}
