using System.Globalization;
using System.Windows.Data;

namespace Pro.UI.Converters;

/// <summary>
/// True to false and false to true, both ways.
/// </summary>
public class InvertedBooleanConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is not true;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => value is not true;
}
