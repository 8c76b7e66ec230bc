/*
 * Adds one trailing space to a group label, so "Verse" becomes "Verse "; null, non-string or blank
 * values give an empty string.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace ProPresenter.UI.Plugin
{
    public class RVSlideBreakGroupLabelConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string label = value as string;
            if (string.IsNullOrWhiteSpace(label))
            {
                return string.Empty;
            }
            return string.Format("{0} ", label);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return new object[] { Binding.DoNothing };
        }
    }
}
