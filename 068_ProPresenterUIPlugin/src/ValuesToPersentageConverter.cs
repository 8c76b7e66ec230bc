/*
 * Colors a usage bar from a total and a used byte count, both boxed longs. Usage under 80 percent
 * is green, 80 up to under 90 is yellow, and 90 or more is red. Example: 850 used of 1000 is 85
 * percent, which gives yellow.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace ProPresenter.UI.Plugin
{
    public class ValuesToPersentageConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            Color color = Colors.Green;
            if (values.Count() > 0 && !values[0].Equals(DependencyProperty.UnsetValue) && !values[1].Equals(DependencyProperty.UnsetValue))
            {
                // The longs are copied into doubles so the division keeps its fraction; a zero
                // total with nonzero usage gives infinity, which falls into red.
                double total = (long)values[0];
                double used = (long)values[1];
                double percentage = used / total * 100d;
                if (percentage >= 80d && percentage < 90d)
                {
                    color = Colors.Yellow;
                }
                else if (percentage >= 90d)
                {
                    color = Colors.Red;
                }
            }
            Brush brush = new SolidColorBrush(color);
            return brush;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
