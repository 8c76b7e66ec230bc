/*
 * Managed wrapper around a native value. The constructor classifies the native variant into Type
 * once. The static From methods build each supported scalar variant. Each To method checks Type
 * before it casts the native value, so asking for the wrong kind throws InvalidOperationException
 * instead of an invalid cast. List and Map are classified here but have no factory or accessor.
 */
using uniffi.loro;

namespace LoroCS;

public class LoroValue
{
    internal Pro.Loro.LoroValue InternalValue { get; }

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

    internal LoroValue(Pro.Loro.LoroValue value)
    {
        InternalValue = value;
        // Any native variant not listed maps to Unknown, and every To method throws for a value of
        // that type.
        Type = value switch
        {
            Pro.Loro.LoroValue.Null => ValueType.Null,
            Pro.Loro.LoroValue.Bool => ValueType.Bool,
            Pro.Loro.LoroValue.Double => ValueType.Double,
            Pro.Loro.LoroValue.I64 => ValueType.Long,
            Pro.Loro.LoroValue.Binary => ValueType.Binary,
            Pro.Loro.LoroValue.String => ValueType.String,
            Pro.Loro.LoroValue.List => ValueType.List,
            Pro.Loro.LoroValue.Map => ValueType.Map,
            _ => ValueType.Unknown
        };
    }

    /// <summary>
    /// Passes a null native value through as null; LoroList.Pop and AsValue rely on this.
    /// </summary>
    internal static LoroValue? FromNullable(Pro.Loro.LoroValue? value) => value == null ? null : new LoroValue(value);

    public static LoroValue FromNull() => new (new Pro.Loro.LoroValue.Null());

    public static LoroValue FromBool(bool value) => new (new Pro.Loro.LoroValue.Bool(value));

    public static LoroValue FromDouble(double value) => new (new Pro.Loro.LoroValue.Double(value));

    /// <summary>
    /// The Long kind is stored as the native I64 variant, and ToLongValue casts back to that
    /// variant.
    /// </summary>
    public static LoroValue FromLong(long value) => new (new Pro.Loro.LoroValue.I64(value));

    public static LoroValue FromBinary(byte[] value) => new (new Pro.Loro.LoroValue.Binary(value));

    public static LoroValue FromString(string value) => new (new Pro.Loro.LoroValue.String(value));

    public bool ToBoolValue()
    {
        // For example, FromString("a").ToBoolValue() finds that Type is String rather than Bool,
        // and throws.
        if (Type != ValueType.Bool) throw new InvalidOperationException();
        return ((Pro.Loro.LoroValue.Bool)InternalValue).value;
    }

    public double ToDoubleValue()
    {
        if (Type != ValueType.Double) throw new InvalidOperationException();
        return ((Pro.Loro.LoroValue.Double)InternalValue).value;
    }

    public long ToLongValue()
    {
        if (Type != ValueType.Long) throw new InvalidOperationException();
        return ((Pro.Loro.LoroValue.I64)InternalValue).value;
    }

    public byte[] ToBinaryValue()
    {
        if (Type != ValueType.Binary) throw new InvalidOperationException();
        return ((Pro.Loro.LoroValue.Binary)InternalValue).value;
    }

    public string ToStringValue()
    {
        if (Type != ValueType.String) throw new InvalidOperationException();
        return ((Pro.Loro.LoroValue.String)InternalValue).value;
    }
}
