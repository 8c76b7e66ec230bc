/*
 * Reads typed scalars from entries that may hold a plain value or a container, mirroring the
 * LoroValue readers: a null entry or an AsValue result of another variant yields the type's
 * default or null. Narrowing to float, ulong, uint and int is handed to separate extensions on
 * double and long.
 */
namespace Pro.Entity.Extensions;

using Pro.Loro;
using System;

internal static class ValueOrContainerExtensions
{
    /// <summary>
    /// With ?., a null entry makes the pattern test null, which matches no variant, so null is
    /// handled the same as a wrong type.
    /// </summary>
    public static bool ToBool(this ValueOrContainer? value) => value?.AsValue() is LoroValue.Bool { Value: true };
    public static bool? ToNullableBool(this ValueOrContainer? value) => value?.AsValue() is LoroValue.Bool { Value: var result } ? result : null;

    public static byte[] ToByteArray(this ValueOrContainer? value) => value?.AsValue() is LoroValue.Binary { Value: var result } ? result! : [];
    public static byte[]? ToNullableByteArray(this ValueOrContainer? value) => value?.AsValue() is LoroValue.Binary { Value: var result } ? result! : null;

    public static double ToDouble(this ValueOrContainer? value) => value?.AsValue() is LoroValue.Double { Value: var result } ? result : 0;
    public static double? ToNullableDouble(this ValueOrContainer? value) => value?.AsValue() is LoroValue.Double { Value: var result } ? result : null;

    /// <summary>
    /// Only a Double is accepted; an entry stored as I64 gives null rather than being converted.
    /// </summary>
    public static float? ToNullableFloat(this ValueOrContainer? value) => value?.AsValue() is LoroValue.Double { Value: var result } ? result.ToFloat() : null;

    public static TEnum ToEnum<TEnum>(this ValueOrContainer? value) where TEnum : struct, System.Enum => value?.AsValue() is LoroValue.I64 { Value: var result } ? result.ToEnum<TEnum>() : default;
    public static TEnum? ToNullableEnum<TEnum>(this ValueOrContainer? value) where TEnum : struct, System.Enum => value?.AsValue() is LoroValue.I64 { Value: var result } ? result.ToEnum<TEnum>() : null;

    public static long ToLong(this ValueOrContainer? value) => value?.AsValue() is LoroValue.I64 { Value: var result } ? result : 0;
    public static long? ToNullableLong(this ValueOrContainer? value) => value?.AsValue() is LoroValue.I64 { Value: var result } ? result : null;

    /// <summary>
    /// These read only I64 and pass the long to the matching narrowing extension; a Double entry
    /// gives null even when it holds a whole number.
    /// </summary>
    public static ulong? ToNullableUlong(this ValueOrContainer? value) => value?.AsValue() is LoroValue.I64 { Value: var result } ? result.ToUlong() : null;
    public static uint? ToNullableUint(this ValueOrContainer? value) => value?.AsValue() is LoroValue.I64 { Value: var result } ? result.ToUint() : null;
    public static int? ToNullableInt(this ValueOrContainer? value) => value?.AsValue() is LoroValue.I64 { Value: var result } ? result.ToInt() : null;

    public static string ToStringValue(this ValueOrContainer? value) => value?.AsValue() is LoroValue.String { Value: var result } ? result : string.Empty;
    public static string? ToNullableString(this ValueOrContainer? value) => value?.AsValue() is LoroValue.String { Value: var result } ? result : null;

    /// <summary>
    /// A string failing Guid.TryParse gives Guid.Empty, indistinguishable from a stored empty Guid;
    /// ToNullableGuid returns null instead.
    /// </summary>
    public static Guid ToGuidValue(this ValueOrContainer? value) => value?.AsValue() is LoroValue.String { Value: var result } && Guid.TryParse(result, out var guid) ? guid : Guid.Empty;
    public static Guid? ToNullableGuid(this ValueOrContainer? value) => value?.AsValue() is LoroValue.String { Value: var result } && Guid.TryParse(result, out var guid) ? guid : null;
}
