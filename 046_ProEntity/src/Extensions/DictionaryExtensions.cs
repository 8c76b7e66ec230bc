/*
 * Typed reads from a map of LoroValue entries: each getter looks the key up and matches the
 * entry's variant. A missing key or an entry of another variant gives a fallback in the plain
 * getters: an empty map, empty string, Guid.Empty, zero, false, an empty array or list, or the
 * enum's default. The Nullable getters return null instead, so only they can tell an absent field
 * from a stored zero. The int, uint, ulong and float getters reuse the long and double readers and
 * then narrow the value through LongExtensions and DoubleExtensions. LogicalKey and
 * WithCompatibleKeys fold versioned key names onto their base name.
 */
using System;
using System.Collections.Generic;
using Pro.Loro;

namespace Pro.Entity.Extensions;

internal static class DictionaryExtensions
{
    public static Dictionary<string, LoroValue> GetMap(this Dictionary<string, LoroValue> value, string key)
    {
        if (value.TryGetValue(key, out var map) && map is LoroValue.Map map_v)
        {
            return map_v.value;
        }
        return new Dictionary<string, LoroValue>();
    }
    
    public static string GetString(this Dictionary<string, LoroValue> value, string key)
    {
        if (value.TryGetValue(key, out var str) && str is LoroValue.String str_v)
        {
            return str_v.value;
        }
        return string.Empty;
    }
    public static string? GetNullableString(this Dictionary<string, LoroValue> value, string key)
    {
        if (value.TryGetValue(key, out var str) && str is LoroValue.String str_v)
        {
            return str_v.value;
        }
        return null;
    }

    /// <summary>
    /// A string that is present but does not parse as a Guid also yields Guid.Empty, the same as a
    /// missing key.
    /// </summary>
    public static Guid GetGuid(this Dictionary<string, LoroValue> value, string key)
    {
        if (value.TryGetValue(key, out var str) && str is LoroValue.String str_v
        && Guid.TryParse(str_v.value, out var guid))
        {
            return guid;
        }
        return Guid.Empty;
    }
    public static Guid? GetNullableGuid(this Dictionary<string, LoroValue> value, string key)
    {
        if (value.TryGetValue(key, out var str) && str is LoroValue.String str_v
        && Guid.TryParse(str_v.value, out var guid))
        {
            return guid;
        }
        return null;
    }


    public static double GetDouble(this Dictionary<string, LoroValue> value, string key)
    {
        if (value.TryGetValue(key, out var v) && v is LoroValue.Double d_v)
        {
            return d_v.value;
        }
        return 0;
    }
    public static double? GetNullableDouble(this Dictionary<string, LoroValue> value, string key)
    {
        if (value.TryGetValue(key, out var v) && v is LoroValue.Double d_v)
        {
            return d_v.value;
        }
        return null;
    }

    /// <summary>
    /// A missing or non-double entry reads as 0 and so gives 0f; values beyond float range are
    /// clamped by ToFloat, e.g. 1e40 becomes Single.MaxValue.
    /// </summary>
    public static float GetFloat(this Dictionary<string, LoroValue> value, string key)
    {
        return value.GetDouble(key).ToFloat();
    }
    public static float? GetNullableFloat(this Dictionary<string, LoroValue> value, string key)
    {
        if (value.TryGetValue(key, out var v) && v is LoroValue.Double d_v)
        {
            return d_v.value.ToFloat();
        }
        return null;
    }

    /// <summary>
    /// Only the I64 variant is read: a number stored as a Double entry gives 0 here, not a
    /// truncated value.
    /// </summary>
    public static long GetLong(this Dictionary<string, LoroValue> value, string key)
    {
        if (value.TryGetValue(key, out var v) && v is LoroValue.I64 i_v)
        {
            return i_v.value;
        }
        return 0;
    }
    public static long? GetNullableLong(this Dictionary<string, LoroValue> value, string key)
    {
        if (value.TryGetValue(key, out var v) && v is LoroValue.I64 i_v)
        {
            return i_v.value;
        }
        return null;
    }

    public static ulong GetUlong(this Dictionary<string, LoroValue> value, string key)
    {
        return value.GetLong(key).ToUlong();
    }
    public static ulong? GetNullableUlong(this Dictionary<string, LoroValue> value, string key)
    {
        if (value.TryGetValue(key, out var v) && v is LoroValue.I64 i_v)
        {
            return i_v.value.ToUlong();
        }
        return null;
    }

    /// <summary>
    /// Clamps to the uint range through ToUint: a stored -5 reads as 0 and 5000000000 as
    /// 4294967295.
    /// </summary>
    public static uint GetUint(this Dictionary<string, LoroValue> value, string key)
    {
        return value.GetLong(key).ToUint();
    }
    public static uint? GetNullableUint(this Dictionary<string, LoroValue> value, string key)
    {
        if (value.TryGetValue(key, out var v) && v is LoroValue.I64 i_v)
        {
            return i_v.value.ToUint();
        }
        return null;
    }

    /// <summary>
    /// Clamps like GetUint but to the int range, so a stored 3000000000 reads as Int32.MaxValue.
    /// </summary>
    public static int GetInt(this Dictionary<string, LoroValue> value, string key)
    {
        return value.GetLong(key).ToInt();
    }
    public static int? GetNullableInt(this Dictionary<string, LoroValue> value, string key)
    {
        if (value.TryGetValue(key, out var v) && v is LoroValue.I64 i_v)
        {
            return i_v.value.ToInt();
        }
        return null;
    }

    
    public static byte[] GetBytes(this Dictionary<string, LoroValue> value, string key)
    {
        if (value.TryGetValue(key, out var v) && v is LoroValue.Binary b_v)
        {
            return b_v.value;
        }
        return [];
    }
    public static byte[]? GetNullableBytes(this Dictionary<string, LoroValue> value, string key)
    {
        if (value.TryGetValue(key, out var v) && v is LoroValue.Binary b_v)
        {
            return b_v.value;
        }
        return null;
    }

    /// <summary>
    /// A stored number that matches no declared member of TEnum falls back to default(TEnum)
    /// through ToEnum, the same as a missing key.
    /// </summary>
    public static TEnum GetEnum<TEnum>(this Dictionary<string, LoroValue> value, string key)
        where TEnum : struct, Enum
    {
        if (value.TryGetValue(key, out var v) && v is LoroValue.I64 i_v)
        {
            return i_v.value.ToEnum<TEnum>();
        }
        return default;
    }
    public static TEnum? GetNullableEnum<TEnum>(this Dictionary<string, LoroValue> value, string key)
        where TEnum : struct, Enum
    {
        if (value.TryGetValue(key, out var v) && v is LoroValue.I64 i_v)
        {
            return i_v.value.ToEnum<TEnum>();
        }
        return null;
    }


    public static bool GetBool(this Dictionary<string, LoroValue> value, string key)
    {
        if (value.TryGetValue(key, out var v) && v is LoroValue.Bool b_v)
        {
            return b_v.value;
        }
        return false;
    }
    public static bool? GetNullableBool(this Dictionary<string, LoroValue> value, string key)
    {
        if (value.TryGetValue(key, out var v) && v is LoroValue.Bool b_v)
        {
            return b_v.value;
        }
        return null;
    }


    public static List<LoroValue> GetList(this Dictionary<string, LoroValue> value, string key)
    {
        if (value.TryGetValue(key, out var v) && v is LoroValue.List l_v)
        {
            return l_v.value;
        }
        return [];
    }

    /// <summary>
    /// Runs the caller's deserializer only on a Map entry, handing it the inner dictionary; in
    /// every other case it returns null without calling it.
    /// </summary>
    public static T? TryDeserialize<T>(this Dictionary<string, LoroValue> value,
    string key, Func<Dictionary<string, LoroValue>, T> deserialize)
    where T : class
    {
        if (value.TryGetValue(key, out var v) && v is LoroValue.Map m_v)
        {
            return deserialize(m_v.value);
        }
        return default;
    }
    /// <summary>
    /// Behaves the same as TryDeserialize: null for a missing or non-map entry, otherwise whatever
    /// deserialize returns.
    /// </summary>
    public static T? TryDeserializeOrNull<T>(this Dictionary<string, LoroValue> value,
    string key, Func<Dictionary<string, LoroValue>, T> deserialize)
    where T : class
    {
        if (value.TryGetValue(key, out var v) && v is LoroValue.Map m_v)
        {
            return deserialize(m_v.value);
        }
        return default;
    }

    /// <summary>
    /// The field name a stored key spells: a key with a version suffix ("name__14") names the same
    /// field as "name".
    /// </summary>
    public static string LogicalKey(string key)
    {
        var suffix = key.LastIndexOf("__", StringComparison.Ordinal);
        // The key is cut at the last "__" only if that separator is not at the start, is followed
        // by at least one character, and everything after it is a digit. So "name__14" gives
        // "name", while "__14", "name__" and "name__v2" stay as they are.
        return suffix > 0 && suffix + 2 < key.Length && key.AsSpan(suffix + 2).IndexOfAnyExceptInRange('0', '9') < 0
            ? key[..suffix]
            : key;
    }

    /// <summary>The same entries keyed by their logical names (see <see cref="LogicalKey"/>).</summary>
    public static Dictionary<string, LoroValue> WithCompatibleKeys(this Dictionary<string, LoroValue> value)
    {
        // Keys that fold to the same logical name collide, and the entry enumerated last
        // overwrites the earlier one, so "name" and "name__3" leave a single entry. The result is
        // sized to the input count, its upper bound.
        var result = new Dictionary<string, LoroValue>(value.Count);
        foreach (var (key, entry) in value)
        {
            result[LogicalKey(key)] = entry;
        }
        return result;
    }
}
