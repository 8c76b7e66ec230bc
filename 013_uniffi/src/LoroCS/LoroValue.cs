using uniffi.loro;

namespace LoroCS;

/// <summary>
/// Immutable value wrapper; Type is set once from the native variant and guards every To*Value
/// accessor.
/// </summary>
public class LoroValue
{
    internal uniffi.loro.LoroValue InternalValue { get; }

    public enum ValueType
    {
        Null,
        Bool,
        Double,
        Long,
        Binary,
        String,
        List,
        Map,
        Unknown
    }

    public ValueType Type { get; }

    internal LoroValue(uniffi.loro.LoroValue value)
    {
        InternalValue = value;
        // Variants with no mapping here become Unknown, and every typed accessor then throws.
        Type = value switch
        {
            uniffi.loro.LoroValue.Null => ValueType.Null,
            uniffi.loro.LoroValue.Bool => ValueType.Bool,
            uniffi.loro.LoroValue.Double => ValueType.Double,
            uniffi.loro.LoroValue.I64 => ValueType.Long,
            uniffi.loro.LoroValue.Binary => ValueType.Binary,
            uniffi.loro.LoroValue.String => ValueType.String,
            uniffi.loro.LoroValue.List => ValueType.List,
            uniffi.loro.LoroValue.Map => ValueType.Map,
            _ => ValueType.Unknown
        };
    }

    /// <summary>
    /// Null maps to null so optional native results need no check by callers.
    /// </summary>
    internal static LoroValue? FromNullable(uniffi.loro.LoroValue? value) => value == null ? null : new LoroValue(value);

    public static LoroValue FromNull() => new (new uniffi.loro.LoroValue.Null());

    public static LoroValue FromBool(bool value) => new (new uniffi.loro.LoroValue.Bool(value));

    public static LoroValue FromDouble(double value) => new (new uniffi.loro.LoroValue.Double(value));

    public static LoroValue FromLong(long value) => new (new uniffi.loro.LoroValue.I64(value));

    public static LoroValue FromBinary(byte[] value) => new (new uniffi.loro.LoroValue.Binary(value));

    public static LoroValue FromString(string value) => new (new uniffi.loro.LoroValue.String(value));

    /// <summary>
    /// Each accessor throws InvalidOperationException when Type does not match, before the cast.
    /// </summary>
    public bool ToBoolValue()
    {
        if (Type != ValueType.Bool) throw new InvalidOperationException();
        return ((uniffi.loro.LoroValue.Bool)InternalValue).value;
    }

    public double ToDoubleValue()
    {
        if (Type != ValueType.Double) throw new InvalidOperationException();
        return ((uniffi.loro.LoroValue.Double)InternalValue).value;
    }

    /// <summary>
    /// Returns double, so longs beyond 2^53 lose precision, e.g. 9007199254740993 reads as
    /// 9007199254740992.
    /// </summary>
    public double ToLongValue()
    {
        if (Type != ValueType.Long) throw new InvalidOperationException();
        return ((uniffi.loro.LoroValue.I64)InternalValue).value;
    }

    public byte[] ToBinaryValue()
    {
        if (Type != ValueType.Binary) throw new InvalidOperationException();
        return ((uniffi.loro.LoroValue.Binary)InternalValue).value;
    }

    public string ToStringValue()
    {
        if (Type != ValueType.String) throw new InvalidOperationException();
        return ((uniffi.loro.LoroValue.String)InternalValue).value;
    }
}
