/*
 * Maps a TextDecorationCollection to a nullable bool for binding, true when it holds any
 * decoration, and maps a bool back to either an underline collection or an empty one.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace ProPresenter.UI.Common.Converters
{
    public class BoolToFontUnderlineConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only a target type of exactly bool? is handled; any other value or target type
            // yields null.
            if(value is TextDecorationCollection && targetType == typeof(bool?))
            {
                TextDecorationCollection collection = (TextDecorationCollection)value;
                return collection.Count == 0 ? false : true;
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if(value is bool && targetType == typeof(TextDecorationCollection))
            {
                // A new collection is built on each call, so false gives an empty collection
                // rather than null.
                TextDecorationCollection collection = new TextDecorationCollection();
                bool param = (bool)value;
                if(param)
                {
                    collection.Add(TextDecorations.Underline);
                }
                return collection;
            }

            return null;
        }
    }
}
