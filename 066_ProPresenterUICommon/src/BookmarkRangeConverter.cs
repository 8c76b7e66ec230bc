/*
 * Turns a bound Thickness plus a time-scale minimum and duration into a left-only margin for a WPF
 * multi-binding. The incoming left value is read as a percentage of duration minus minimum, and
 * converting back is unsupported.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace ProPresenter.UI.Common
{
    public class BookmarkRangeConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            Thickness margin = (Thickness)values[0];
            double timeMargin = 0;
            timeMargin = margin.Left;
            double timeScaleMinimum = (double)values[1];
            double timeScaleDuration = (double)values[2];

            if(double.IsInfinity(timeMargin))
            {
                timeMargin = -2;
            }
            // For example, left 50, minimum 0 and duration 200 give 50 / 100 * 200 = 100.
            double trueMargin = timeMargin / 100 * (timeScaleDuration - timeScaleMinimum);
            return new Thickness(trueMargin, 0, 0, 0);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
