/*
 * Reads a single LoroValue as a typed value by matching its variant, with the same fallbacks as
 * the dictionary getters. When the variant does not match, the plain forms return an empty or zero
 * value, false, Guid.Empty or default(TEnum), and the Nullable forms return null. ToDictionary and
 * TryDeserialize unwrap Map values for nested objects. AsValueLike wraps a LoroValue in the
 * private ValueLike class, and every ToLoroValueLike helper in these extensions goes through it to
 * hand values to Loro APIs that take a LoroValueLike.
 */
using System;
using System.Collections.Generic;
using Pro.Loro;

namespace Pro.Entity.Extensions;

internal static class LoroValueExtensions
{
    public static bool ToBool(this LoroValue value)
    {
        if (value is LoroValue.Bool bool_v)
        {
            return bool_v.value;
        }
        return false;
    }
    public static bool? ToNullableBool(this LoroValue value)
    {
        if (value is LoroValue.Bool bool_v)
        {
            return bool_v.value;
        }
        return null;
    }
    
    public static byte[] ToByteArray(this LoroValue value)
    {
        if (value is LoroValue.Binary binary_v)
        {
            return binary_v.value;
        }
        return [];
    }
    public static byte[]? ToNullableByteArray(this LoroValue value)
    {
        if (value is LoroValue.Binary binary_v)
        {
            return binary_v.value;
        }
        return null;
    }

    /// <summary>
    /// Only the Double variant counts: an I64 holding 5 reads as 0, so a number must be written
    /// with the matching ToLoroValue overload.
    /// </summary>
    public static Double ToDouble(this LoroValue value)
    {
        if (value is LoroValue.Double double_v)
        {
            return double_v.value;
        }
        return 0;
    }
    public static double? ToNullableDouble(this LoroValue value)
    {
        if (value is LoroValue.Double double_v)
        {
            return double_v.value;
        }
        return null;
    }

    /// <summary>
    /// The number passes through LongExtensions.ToEnum, so a value that is not a declared member of
    /// TEnum also returns default(TEnum).
    /// </summary>
    public static TEnum ToEnum<TEnum>(this LoroValue value)
        where TEnum : struct, Enum
    {
        if (value is LoroValue.I64 v)
        {
            return v.value.ToEnum<TEnum>();
        }
        return default;
    }
    /// <summary>
    /// Unlike a value of another variant, which gives null, an I64 holding an undeclared number
    /// gives default(TEnum).
    /// </summary>
    public static TEnum? ToNullableEnum<TEnum>(this LoroValue value)
        where TEnum : struct, Enum
    {
        if (value is LoroValue.I64 v)
        {
            return v.value.ToEnum<TEnum>();
        }
        return null;
    }
    

    public static Int64 ToLong(this LoroValue value)
    {
        if (value is LoroValue.I64 i64_v)
        {
            return i64_v.value;
        }
        return 0;
    }
    public static Int64? ToNullableLong(this LoroValue value)
    {
        if (value is LoroValue.I64 i64_v)
        {
            return i64_v.value;
        }
        return null;
    }
    

    public static String ToStringValue(this LoroValue value)
    {
        if (value is LoroValue.String string_v)
        {
            return string_v.value;
        }
        return string.Empty;
    }
    public static String? ToNullableStringValue(this LoroValue value)
    {
        if (value is LoroValue.String string_v)
        {
            return string_v.value;
        }
        return null;
    }

    /// <summary>
    /// A String that does not parse as a Guid returns Guid.Empty, the same as a stored empty Guid;
    /// ToNullableGuidValue tells the two apart by returning null for the unparsable case.
    /// </summary>
    public static Guid ToGuidValue(this LoroValue value)
    {
        if (value is LoroValue.String string_v && Guid.TryParse(string_v.value, out var id))
        {
            return id;
        }
        return Guid.Empty;
    }
    public static Guid? ToNullableGuidValue(this LoroValue value)
    {
        if (value is LoroValue.String string_v && Guid.TryParse(string_v.value, out var id))
        {
            return id;
        }
        return null;
    }

    public static Dictionary<string, LoroValue> ToDictionary(this LoroValue value)
    {
        if (value is LoroValue.Map map_v)
        {
            return map_v.value;
        }
        return new Dictionary<string, LoroValue>();
    }

    public static T? TryDeserialize<T>(this LoroValue value, Func<Dictionary<string, LoroValue>, T> deserialize)
    where T : class
    {
        if (value is LoroValue.Map map_v)
        {
            return deserialize(map_v.value);
        }
        return default;
    }


    /// <summary>
    /// Holds one LoroValue and returns it unchanged from AsLoroValue, giving a LoroValueLike view
    /// without conversion.
    /// </summary>
    private sealed class ValueLike : LoroValueLike
    {
        private LoroValue _value;
        public ValueLike(LoroValue _value)
        {
            this._value = _value;
        }
        public LoroValue AsLoroValue()
        {
            return _value;
        }
    }

    public static LoroValueLike AsValueLike(this LoroValue value)
    {
        return new ValueLike(value);
    }
}
