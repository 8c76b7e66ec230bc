/*
 * Converts unsigned 32-bit numbers, nullable or not, into Loro I64 values; every uint fits in a
 * long, so no value changes, and null becomes the Null variant.
 */
namespace Pro.Entity.Extensions;

using Pro.Loro;

internal static class UIntExtensions
{
    public static LoroValue ToLoroValue(this uint value) => new LoroValue.I64(value);
    public static LoroValue ToLoroValue(this uint? value) => value is { } v ? new LoroValue.I64(v) : new LoroValue.Null();

    public static LoroValueLike ToLoroValueLike(this uint value) => value.ToLoroValue().AsValueLike();
    public static LoroValueLike ToLoroValueLike(this uint? value) => value.ToLoroValue().AsValueLike();
}
