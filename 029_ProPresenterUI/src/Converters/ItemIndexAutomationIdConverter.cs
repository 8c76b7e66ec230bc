/*
 * Builds an automation id by finding the first bound value's zero-based position in the collection
 * bound as the second, then formatting that index with the string passed as the converter
 * parameter.
 */
using ProPresenter.UI.SlideEditor;
using System;
using System.Collections;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace ProPresenter.UI.Converters
{
    public class ItemIndexAutomationIdConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var current = values[0];
            if (current is not null &&
                values[1] is IEnumerable enumerable &&
                parameter is string formatString)
            {
                // Positions are counted with Equals, so the first equal element wins. For example,
                // format "Item_{0}" with a match at the third element gives "Item_2".
                int index = 0;
                foreach (var item in enumerable)
                {
                    if (Equals(item, current))
                    {
                        // The invariant culture keeps the digits the same regardless of the user's
                        // locale.
                        return string.Format(CultureInfo.InvariantCulture, formatString, index);
                    }
                    index++;
                }
            }
            // A null item, a non-enumerable source, a non-string parameter or an item not found
            // all yield Binding.DoNothing.
            return Binding.DoNothing;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
