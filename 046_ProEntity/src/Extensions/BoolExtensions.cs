/*
 * Converts bool and nullable bool to Loro values: a null nullable becomes LoroValue.Null and any
 * other value becomes LoroValue.Bool, returned directly or as a value-like.
 */
using Pro.Loro;

namespace Pro.Entity.Extensions
{
    internal static class BoolExtensions
    {
        public static LoroValue ToLoroValue(this bool value) => new LoroValue.Bool(value);

        public static LoroValue ToLoroValue(this bool? value) =>
            value is null ? new LoroValue.Null() : new LoroValue.Bool((bool)value);

        public static LoroValueLike ToLoroValueLike(this bool value) => value.ToLoroValue().AsValueLike();

        public static LoroValueLike ToLoroValueLike(this bool? value) => value.ToLoroValue().AsValueLike();
    }
}
