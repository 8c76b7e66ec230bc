/*
 * Formats a Bible verse reference either as its single number or as a hyphenated range.
 */
using System;
using System.Windows.Data;

namespace ProPresenter.UI.Converters
{
    public class VerseToVerseNumberOrRangeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is not DO.Bibles.Verse v)
            {
                // Null or non-verse input gives an empty string rather than an error.
                return string.Empty;
            }
            else if (v.StartNumber != v.EndNumber)
            {
                // A verse spanning 3 to 5 shows as "3-5", while one whose start and end are both 3
                // shows just "3".
                return $"{v.StartNumber}-{v.EndNumber}";
            }
            else
            {
                return v.StartNumber.ToString();
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            => throw new NotImplementedException();
    }
}
