/*
 * Returns Visible when the first value is a positive int item count and the second is an empty
 * string placeholder position. Otherwise it returns Collapsed.
 */
using Pro.Common.Collections;
using Pro.UI.Converters;
using ProPresenter.UI.ViewModels.Macros;
using System;
using System.Windows;

namespace ProPresenter.UI.Converters
{
    public class MacroAddVisibilityMultiConverter : MultiValueConverterBase<Visibility>
    {
        #region " Private Methods "

        protected override Visibility ConvertValues(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null second value fails the string pattern, so it gives Collapsed.
            if (values[0] is int itemsCount
                && values[1] is string newItemPlaceholderPosition
                && itemsCount > 0 && String.IsNullOrEmpty(newItemPlaceholderPosition))
            {
                return Visibility.Visible;
            }
            return Visibility.Collapsed;
        }

        #endregion
    }
}
