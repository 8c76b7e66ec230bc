/*
 * Reports whether every bound value is the same Direction, for use in multi-bindings. Fewer than
 * two values, or any value that is not a Direction, gives false.
 */
using ProPresenter.UI.Preferences.Display;
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Animation;
using Pro.DO.Effects;

namespace ProPresenter.UI.Preferences.Display
{
    class ScreenPositionComparisonConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values == null || values.Count() < 2 || values.Any(v => !(v is Direction)))
            {
                return false;
            }
            else
            {
                // The SkipWhile always drops at least the first element, and the rest are compared
                // to it by Equals. For example, [Left, Left] leaves [Left] and gives true, while
                // [Left, Right] gives false.
                return values.SkipWhile(b => b == values.First()).ToList().TrueForAll(a => a.Equals(values.First()));
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
