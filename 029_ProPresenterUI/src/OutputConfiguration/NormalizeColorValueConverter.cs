/*
 * Binding converter that maps color channel values between the 0–255 and -1 to 1 scales in both
 * directions, chaining two MathHelper calls per conversion.
 */
using Pro.Common.Mathematics;
using System;
using System.Windows.Data;

namespace ProPresenter.UI.OutputConfiguration
{
    public class NormalizeColorValueConverter : IValueConverter
    {
        /// <summary>
        /// The incoming value must be a boxed double, or the cast throws InvalidCastException;
        /// parameter and culture are ignored.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // convert from 0 - 255 space to -1 to 1 space
            return MathHelper.ToTargetRange(MathHelper.ToFeatureRange((double)value, 0, 255), -1, 1);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // convert from -1 to 1 space to 0 - 255 space
            return MathHelper.ToTargetRange(MathHelper.ToFeatureRange((double)value, -1, 1), 0, 255);
        }
    }
}
