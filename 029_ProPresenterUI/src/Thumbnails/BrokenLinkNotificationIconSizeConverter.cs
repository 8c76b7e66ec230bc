/*
 * Shrinks a bound double to nine tenths of its value for use as a smaller size, so 40 becomes 36.
 */
using Pro.UI.Converters;
using System;
using System.Globalization;

namespace ProPresenter.UI.Thumbnails
{
    public class BrokenLinkNotificationIconSizeConverter : ValueConverterBase<double, double>
    {
        protected override double ConvertValue(double value, Type targetType, object parameter, CultureInfo culture)
        {
            return value * 0.9;
        }
    }
}
