/*
 * Turns bool and nullable bool values into Loro values, where a null nullable bool becomes a Loro
 * null, and wraps either result as a value-like through AsValueLike.
 */
using Pro.Loro;

namespace Pro.Entity.Extensions;

internal static class BoolExtensions
{
    public static LoroValue ToLoroValue(this bool value)
    {
        return new LoroValue.Bool(value);
    }
    
    public static LoroValue ToLoroValue(this bool? value)
    {
        return value is null ? new LoroValue.Null() : new LoroValue.Bool(value.Value);
    }
    
    public static LoroValueLike ToLoroValueLike(this bool value)
    {
        return value.ToLoroValue().AsValueLike();
    }
    
    public static LoroValueLike ToLoroValueLike(this bool? value)
    {
        return value.ToLoroValue().AsValueLike();
    }
}
