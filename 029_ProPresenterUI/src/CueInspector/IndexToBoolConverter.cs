/*
 * Compares a bound int with the integer in the ConverterParameter string: value 2 with parameter
 * "2" gives true. Back, true yields that integer; false or bad input yields Binding.DoNothing,
 * leaving the source unchanged.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace ProPresenter.UI.CueInspector;

public class IndexToBoolConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value is int index && int.TryParse(parameter as string, out var param) && index == param;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value is bool && (bool)value && int.TryParse(parameter as string, out var param) ? (object)param : Binding.DoNothing;
    }
}
