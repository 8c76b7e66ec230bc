/*
 * Converts unsigned 64-bit numbers into Loro I64 values through an explicit cast; in an unchecked
 * context ulong.MaxValue is stored as -1. Null becomes the Null variant.
 */
namespace Pro.Entity.Extensions;

using Pro.Loro;

internal static class ULongExtensions
{
    public static LoroValue ToLoroValue(this ulong value) => new LoroValue.I64((long)value);
    public static LoroValue ToLoroValue(this ulong? value) => value is { } v ? new LoroValue.I64((long)v) : new LoroValue.Null();

    public static LoroValueLike ToLoroValueLike(this ulong value) => value.ToLoroValue().AsValueLike();
    public static LoroValueLike ToLoroValueLike(this ulong? value) => value.ToLoroValue().AsValueLike();
}
