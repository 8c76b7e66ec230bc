/*
 * Compares an item's position in a collection with the final index, so content can be hidden for
 * the last item.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using Pro.UI.Converters;

namespace ProPresenter.UI.Converters {
    /// <summary>
    /// Returns Collapsed when the value at index 0 is the last item in the collection at index 1;
    /// otherwise Visible.
    /// </summary>
    public class IsLastItemToVisibilityConverter : MultiValueConverterBase<Visibility> {
        #region Protected Methods

        protected override Visibility ConvertValues(object[] values, Type targetType, object parameter, CultureInfo culture) {
            var item = values[0];
            var collection = values[1] as IEnumerable;

            var list = collection?.Cast<object>().ToList() ?? [];

            // IndexOf returns the first equal entry, so an earlier duplicate of the last item
            // yields Visible.
            var index = list.IndexOf(item);

            // An empty collection makes Count - 1 equal -1, matching the not-found index, so that
            // case returns Collapsed.
            return index == list.Count - 1 ? Visibility.Collapsed : Visibility.Visible;
        }

        protected override bool ValidateValues(object[] values) {
            if (values == null || values.Length != 2) return false;
            return values[0] != null && values[1] is IEnumerable;
        }

        #endregion
    }
}
