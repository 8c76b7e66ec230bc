/*
 * Flattens a string for display by replacing what LineBreaks matches with single spaces.
 */
using System;
using System.Windows;

using Pro.Common.Components;
using Pro.Common.Strings;
using Pro.UI.Converters;

namespace ProPresenter.UI.Thumbnails
{
    public class ListContentConverter : ValueConverterBase<string, string>
    {
        #region +++++ Internals +++++

        protected override string ConvertValue(string value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Each match becomes one space, so text split across lines shows on one line.
            return LineBreaks.Replace(value, " ");
        }

        #endregion (Internals)
    }
}
