using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Pro.Common.Mathematics;

namespace Pro.UI.Converters;

public class SliderFillBarMultiConverter : MarkupExtension, IMultiValueConverter
{
    public object Convert(
        object[] values,
        Type targetType,
        object parameter,
        CultureInfo culture)
    {
        // Seven values are needed in this order: actual width, minimum, maximum, section length,
        // current, thumb width, and the inverted flag.
        if (values is not { Length: >= 7 } ||
            values[0] is not double actualWidth ||
            values[1] is not double minimum ||
            values[2] is not double maximum ||
            values[3] is not double sectionLength ||
            values[4] is not double current ||
            values[5] is not double thumbWidth ||
            values[6] is not bool inverted)
        {
            return Binding.DoNothing;
        }

        // This is half of the thumb's width.
        var halfThumbWidth = thumbWidth / 2;

        // Return zero width if at minimum (full width when inverted)
        if (Math.Abs(current - minimum) < double.Epsilon)
        {
            return inverted ? sectionLength : 0d;
        }

        // Return full width if at (defined) maximum (zero width when inverted)
        if (Math.Abs(current - maximum) < double.Epsilon)
        {
            return inverted ? 0d : sectionLength;
        }

        // Between the ends the width follows where current lies in the range, measured to the
        // thumb's centre.
        var fillBarWidth = ((current - minimum) / (maximum - minimum) * (actualWidth - thumbWidth)) + halfThumbWidth;

        fillBarWidth = inverted
            ? sectionLength - fillBarWidth
            : fillBarWidth;

        // The result is clamped to 0 to sectionLength, which matters for the inverted case: for
        // example, a section of 100 with a fill of 130 gives 0.
        return fillBarWidth.Clamp(0d, sectionLength);
    }

    /// <summary>
    /// One DoNothing is returned per target, so converting back never changes the sources.
    /// </summary>
    public object[] ConvertBack(
        object value,
        Type[] targetTypes,
        object parameter,
        CultureInfo culture) => Enumerable.Repeat(Binding.DoNothing, targetTypes.Length).ToArray();

    /// <summary>
    /// Returns itself so the converter can be used inline as a markup extension.
    /// </summary>
    public override object ProvideValue(IServiceProvider serviceProvider) => this;
}
