/*
 * Returns Visible only when the first value is an empty drag-drop collection of macro items and
 * the second is a null or empty placeholder position. Any other input, including fewer than two
 * values, gives Collapsed.
 */
using Pro.Common.Collections;
using Pro.UI.Converters;
using ProPresenter.UI.ViewModels.Macros;
using System;
using System.Linq;
using System.Windows;

namespace ProPresenter.UI.Converters
{
    public class MacroAddCommandVisibilityMultiConverter : MultiValueConverterBase<Visibility>
    {
        #region " Private Methods "

        protected override Visibility ConvertValues(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (values.Length >= 2 && values[0] is IDragDropNotifyEnumerableChanged<IMacroItemVM> actions)
            {
                // A second value that is not a string counts as empty.
                var newItemPlaceholderPosition = values[1] as string ?? String.Empty;

                if (!actions.Any() && String.IsNullOrEmpty(newItemPlaceholderPosition))
                {
                    return Visibility.Visible;
                }
            }
            return Visibility.Collapsed;
        }

        #endregion
    }
}
