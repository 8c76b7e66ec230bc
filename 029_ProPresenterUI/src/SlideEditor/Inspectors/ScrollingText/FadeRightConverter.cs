/*
 * A value converter that maps a double to one minus itself in both directions, so 0.25 becomes
 * 0.75 and back again.
 */
using System;
using System.Windows.Data;

namespace ProPresenter.UI.SlideEditor.Inspectors.ScrollingText
{
    public class FadeRightConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Non-double input, null included, yields a boxed int 0 rather than a double.
            return value is double margin
                ? 1 - margin
                : 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value is double margin
                ? 1 - margin
                : 0;
        }
    }
}
