/*
 * Reports whether the first bound value appears in the collection bound as the second, returned
 * either as a bool or as a Visibility depending on the Type property.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace ProPresenter.UI.Converters
{
    public class CollectionContainsConverter : IMultiValueConverter
    {
        public enum ConversionType
        {
            Boolean,
            Visibility
        }

        public ConversionType Type { get; set; }

        /// <summary>
        /// When true, an absent item gives Collapsed, which takes no layout space. When false, it
        /// gives Hidden, which keeps its space.
        /// </summary>
        public bool IsCollapsing { get; set; } = true;

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // values[0] and values[1] are indexed directly, so binding fewer than two values
            // throws. A null item or a non-enumerable second value yields Binding.DoNothing, which
            // leaves the target unchanged.
            var item = values[0];
            if (item is not null && values[1] is IEnumerable collection)
            {
                // OfType<object> lets a non-generic collection be searched; the match uses default
                // object equality.
                var contains = collection.OfType<object>().Contains(item);

                return Type switch
                {
                    ConversionType.Boolean => contains,
                    ConversionType.Visibility => contains ? Visibility.Visible : (IsCollapsing ? Visibility.Collapsed : Visibility.Hidden),
                    _ => Binding.DoNothing,
                };
            }
            return Binding.DoNothing;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
