using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Pro.UI.Converters;

/// <summary>
/// Converter of several values into a TResult: values that fail ValidateValues (by default, any
/// value still unset) convert to ValidationFailResult (UnsetValue where that is null).
/// </summary>
public abstract class MultiValueConverterBase<TResult> : IMultiValueConverter
{
    protected virtual TResult ValidationFailResult => default!;

    protected abstract TResult ConvertValues(object[] values, Type targetType, object? parameter, CultureInfo culture);

    protected virtual bool ValidateValues(object[] values) => !values.Contains(DependencyProperty.UnsetValue);

    public object Convert(object[] values, Type targetType, object? parameter, CultureInfo culture)
        => (ValidateValues(values) ? ConvertValues(values, targetType, parameter, culture) : ValidationFailResult) ?? DependencyProperty.UnsetValue;

    public object[] ConvertBack(object value, Type[] targetTypes, object? parameter, CultureInfo culture) => throw new NotSupportedException();
}
