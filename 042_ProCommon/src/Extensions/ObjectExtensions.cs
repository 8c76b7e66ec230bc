namespace Pro.Common.Extensions;

public static class ObjectExtensions
{
    /// <summary>Whether the value is of a built-in numeric type (integers, floating point, decimal).</summary>
    public static bool IsNumericType(this object value)
        => Type.GetTypeCode(value.GetType()) is >= TypeCode.SByte and <= TypeCode.Decimal;
}
