using System.Globalization;
using System.Windows.Data;

namespace Pro.UI.Converters;

/// <summary>
/// A fraction to its percentage and back: 0.25 is 25.
/// </summary>
public class PercentageConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => System.Convert.ToDouble(value, culture) * 100;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => System.Convert.ToDouble(value, culture) / 100;
}
