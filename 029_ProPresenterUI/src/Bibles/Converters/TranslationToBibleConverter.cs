/*
 * Maps a translation abbreviation to the loaded bible in Data and back. Blank input, a missing
 * collection or no match all give null. Matching is ordinal and ignores case, so "kjv" finds a
 * bible tracked as "KJV". ConvertBack returns the bible's TrackingAbbreviation, or null for
 * anything that is not a BibleBase.
 */
using System.Globalization;
using ProPresenter.DO.Bibles;
using Pro.UI.Components;

namespace ProPresenter.UI.Bibles.Converters
{
    public class TranslationToBibleConverter : DataConverterBase<LoadedBibleCollection>
    {
        public override object? Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is not string abbreviation || string.IsNullOrWhiteSpace(abbreviation))
            {
                return null!;
            }

            var collection = Data;
            if (collection is null)
            {
                return null!;
            }

            return collection.FirstOrDefault(b => b.TrackingAbbreviation.Equals(
                abbreviation,
                StringComparison.OrdinalIgnoreCase
            ));
        }

        public override object? ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is BibleBase bible)
            {
                return bible.TrackingAbbreviation;
            }

            return null!;
        }
    }
}
