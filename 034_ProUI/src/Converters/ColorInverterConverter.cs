/*
 * Picks black or white as a contrasting colour for a SolidColorBrush or Color input, returned as a
 * shared brush.
 */
using System.Globalization;
using System.Windows.Media;
using Pro.Common.Utility;

namespace Pro.UI.Converters;

public class ColorInverterConverter : ValueConverterBase<object, SolidColorBrush>
{
    /// <summary>
    /// Black is the brush given as the validation failure result.
    /// </summary>
    protected override SolidColorBrush ValidationFailResult { get; } = Brushes.Black;
    protected override SolidColorBrush ConvertValue(object value, Type targetType, object? parameter, CultureInfo culture)
    {
        Color color = Colors.Black;

        if (value is SolidColorBrush brush)
        {
            color = brush.Color;
        }
        else if (value is Color c)
        {
            color = c;
        }
        
        // A luminous colour gets black and any other gets white; for example, a colour with
        // IsLuminous false returns Brushes.White.
        return color.IsLuminous() ?  Brushes.Black : Brushes.White;
    }

    protected override bool ValidateValue(object value)
        => value is SolidColorBrush or Color;
}
