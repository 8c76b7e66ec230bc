/*
 * Binds a bool to an enum choice: Convert tests whether the value equals the parameter, and
 * ConvertBack returns the parameter when true.
 */
using System.Globalization;
using System.Windows.Data;
using static System.Windows.Data.Binding;

namespace Pro.UI.Converters;

public class EnumToBooleanConverter : IValueConverter
{
    /// <summary>
    /// Returned by ConvertBack for false; Binding.DoNothing by default so unchecking leaves the
    /// source unchanged.
    /// </summary>
    public object FalseValue { get; set; } = DoNothing;

    public object Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        => Equals(value, parameter);

    public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        => value!.Equals(true) ? parameter : FalseValue;
}
