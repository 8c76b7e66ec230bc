/*
 * Unwraps a possibly null ValueOrContainer into plain .NET values. Each method checks for one
 * LoroValue variant and returns its payload. Non-nullable forms fall back to false, an empty
 * array, 0, default, string.Empty or Guid.Empty, while nullable forms return null, so the nullable
 * forms are the way to tell a missing value from a stored default. Every integer-like result reads
 * an I64, float reads a Double, and Guid reads a String.
 */
using Pro.Loro;

namespace Pro.Entity.Extensions;

internal static class ValueOrContainerExtensions
{
    public static bool ToBool(this ValueOrContainer value)
    {
        // A null value makes the conditional access produce null, so the pattern fails and the
        // fallback is returned.
        if (value?.AsValue() is LoroValue.Bool boolValue) return boolValue.value;
        return false;
    }
    
    public static bool? ToNullableBool(this ValueOrContainer value)
    {
        if (value?.AsValue() is LoroValue.Bool boolValue) return boolValue.value;
        return null;
    }

    public static byte[] ToByteArray(this ValueOrContainer value)
    {
        if (value?.AsValue() is LoroValue.Binary byteArrayValue) return byteArrayValue.value;
        return [];
    }
    
    public static byte[]? ToNullableByteArray(this ValueOrContainer value)
    {
        if (value?.AsValue() is LoroValue.Binary byteArrayValue) return byteArrayValue.value;
        return null;
    }

    public static double ToDouble(this ValueOrContainer value)
    {
        if (value?.AsValue() is LoroValue.Double doubleValue) return doubleValue.value;
        return 0;
    }
    
    public static double? ToNullableDouble(this ValueOrContainer value)
    {
        if (value?.AsValue() is LoroValue.Double doubleValue) return doubleValue.value;
        return null;
    }
    
    public static float? ToNullableFloat(this ValueOrContainer value)
    {
        // The stored double is narrowed with ToFloat.
        if (value?.AsValue() is LoroValue.Double doubleValue) return doubleValue.value.ToFloat();
        return null;
    }
    
    public static TEnum ToEnum<TEnum>(this ValueOrContainer value)
        where TEnum : struct, Enum
    {
        // Enums are read only from I64 values. A value of another variant gives default(TEnum),
        // which may not be a declared member.
        if (value?.AsValue() is LoroValue.I64 longValue) return longValue.value.ToEnum<TEnum>();
        return default;
    }
    
    public static TEnum? ToNullableEnum<TEnum>(this ValueOrContainer value)
        where TEnum: struct, Enum
    {
        if (value?.AsValue() is LoroValue.I64 longValue) return longValue.value.ToEnum<TEnum>();
        return null;
    }

    public static long ToLong(this ValueOrContainer value)
    {
        if (value?.AsValue() is LoroValue.I64 longValue) return longValue.value;
        return 0;
    }
    
    public static long? ToNullableLong(this ValueOrContainer value)
    {
        if (value?.AsValue() is LoroValue.I64 longValue) return longValue.value;
        return null;
    }
    
    public static ulong? ToNullableUlong(this ValueOrContainer value)
    {
        // The stored long is converted with ToUlong.
        if (value?.AsValue() is LoroValue.I64 longValue) return longValue.value.ToUlong();
        return null;
    }
    
    public static uint? ToNullableUint(this ValueOrContainer value)
    {
        // The stored long is converted with ToUint.
        if (value?.AsValue() is LoroValue.I64 longValue) return longValue.value.ToUint();
        return null;
    }
    
    public static int? ToNullableInt(this ValueOrContainer value)
    {
        // The stored long is converted with ToInt.
        if (value?.AsValue() is LoroValue.I64 longValue) return longValue.value.ToInt();
        return null;
    }

    public static string ToStringValue(this ValueOrContainer value)
    {
        if (value?.AsValue() is LoroValue.String stringValue) return stringValue.value;
        return string.Empty;
    }
    
    public static string? ToNullableString(this ValueOrContainer value)
    {
        if (value?.AsValue() is LoroValue.String stringValue) return stringValue.value;
        return null;
    }

    public static Guid ToGuidValue(this ValueOrContainer value)
    {
        // A string that fails Guid.TryParse returns Guid.Empty, the same result as a missing
        // value.
        if (value?.AsValue() is LoroValue.String stringValue && Guid.TryParse(stringValue.value, out var guid)) return guid;
        return Guid.Empty;
    }
    
    public static Guid? ToNullableGuid(this ValueOrContainer value)
    {
        // Null comes back both when the value is not a string and when the string cannot be parsed
        // as a Guid.
        if (value?.AsValue() is LoroValue.String stringValue && Guid.TryParse(stringValue.value, out var guid)) return guid;
        return null;
    }
}
