/*
 * Formats an arrangement name for display, so a non-empty "Chorus" becomes " - [ Chorus ]".
 */
using System;
using System.Globalization;
using System.Windows;
using Pro.UI.Converters;

namespace ProPresenter.UI.Converters {

    public class ArrangementNameToFormatConverter : ValueConverterBase<string,string> {
        #region Protected Methods

        protected override string ConvertValue(string value, Type targetType, object parameter, CultureInfo culture) {
            if (!string.IsNullOrEmpty(value)) {
                return $" - [ {value} ]";
            }
            // Null or empty names add nothing to the displayed text.
            return string.Empty;
        }

        #endregion
    }

}
