/*
 * Stores a Guid as a LoroValue.String in the hyphenated "D" format, and a null Guid? as
 * LoroValue.Null; GetGuid reads it back with Guid.TryParse, which accepts that format.
 */
using Pro.Loro;

namespace Pro.Entity.Extensions;

internal static class GuidExtensions
{
    public static LoroValue ToLoroValue(this Guid value)
    {
        return new LoroValue.String(value.ToString("D"));
    }
    public static LoroValue ToLoroValue(this Guid? value)
    {
        if (value.HasValue)
        {
            return value.Value.ToLoroValue();
        }
        return new LoroValue.Null();
    }
    
    public static LoroValueLike ToLoroValueLike(this Guid value)
    {
        return value.ToLoroValue().AsValueLike();
    }
    public static LoroValueLike ToLoroValueLike(this Guid? value)
    {
        return value.ToLoroValue().AsValueLike();
    }
}
