using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Pro.UI.Converters;

/// <summary>
/// Converter of a TValue into a TResult: a value that fails ValidateValue converts to
/// ValidationFailResult (UnsetValue where that is null).
/// </summary>
public abstract class ValueConverterBase<TValue, TResult> : IValueConverter
{
    protected virtual TResult ValidationFailResult => default!;

    protected abstract TResult ConvertValue(TValue value, Type targetType, object? parameter, CultureInfo culture);

    protected virtual object ConvertValueBack(object value, Type targetType, object? parameter, CultureInfo culture) => throw new NotSupportedException();

    protected virtual bool ValidateValue(object value) => value is TValue;

    public object Convert(object value, Type targetType, object? parameter, CultureInfo culture)
        => (ValidateValue(value) ? ConvertValue((TValue)value, targetType, parameter, culture) : ValidationFailResult) ?? DependencyProperty.UnsetValue;

    public object ConvertBack(object value, Type targetType, object? parameter, CultureInfo culture)
        => ConvertValueBack(value, targetType, parameter, culture);
}
