/*
 * Converts an Angle<double> to a double for binding, reading CartesianValue when the boolean Data
 * is true and InvertedCartesianValue otherwise; ConvertBack rebuilds an angle from the double
 * using the same Data flag.
 */
using System.Globalization;
using Pro.Common.Mathematics;
using Pro.UI.Components;
using static System.Windows.Data.Binding;

namespace Pro.UI.Converters;

public class AngleToDoubleConverter : DataConverterBase<bool>
{   
    public override object Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        if (value is Angle<double> angle)
        {
            return Data ? angle.CartesianValue : angle.InvertedCartesianValue;
        }
        // Non-angle input returns Binding.DoNothing, so the target keeps its current value.
        return DoNothing;
    }
    
    public override object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        return value != null ? new Angle<double>((double)value, Data) : Angle<double>.Zero;
    }
}
