using System.Globalization;
using System.Windows.Data;

namespace Pro.UI.Converters;

/// <summary>
/// Packs a bound value (or the values of a multi-binding) into one command parameter of type T.
/// </summary>
public abstract class BoxCommandParameterConverter<T> : IValueConverter, IMultiValueConverter
{
    protected abstract T Box(object data);

    protected abstract T Box(object[] data);

    public object? Convert(object value, Type targetType, object? parameter, CultureInfo culture) => Box(value);

    public object? Convert(object[] values, Type targetType, object? parameter, CultureInfo culture) => Box(values);

    public object ConvertBack(object value, Type targetType, object? parameter, CultureInfo culture) => throw new NotSupportedException();

    public object[] ConvertBack(object value, Type[] targetTypes, object? parameter, CultureInfo culture) => throw new NotSupportedException();
}
