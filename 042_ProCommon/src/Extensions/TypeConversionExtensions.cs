using System.Globalization;

namespace Pro.Common.Extensions;

public static class TypeConversionExtensions
{
    /// <summary>The value converted to <typeparamref name="T"/> (or its underlying type when nullable) by Convert.ChangeType.</summary>
    public static T TypeConversionCast<T>(this object value) => (T)value.TypeConversionCast(typeof(T));

    /// <summary>The value converted to <paramref name="targetType"/> (or its underlying type when nullable) by Convert.ChangeType.</summary>
    public static object TypeConversionCast(this object value, Type targetType)
        => Convert.ChangeType(value, Nullable.GetUnderlyingType(targetType) ?? targetType, CultureInfo.InvariantCulture);
}
