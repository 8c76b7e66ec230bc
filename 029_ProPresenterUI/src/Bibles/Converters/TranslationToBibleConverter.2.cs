/*
 * Maps a tracking abbreviation string to the bible in the converter's Data collection with that
 * abbreviation, ignoring case, and maps a bible back to its abbreviation.
 */
using System.Globalization;
using ProPresenter.DO.Bibles;
using Pro.UI.Components;

namespace ProPresenter.UI.Bibles.Converters;

/// <summary>
/// Converter for converting the translation selected into which bible to return.
/// </summary>
public class TranslationToBibleConverter : DataConverterBase<LoadedBibleCollection>
{
    /// <inheritdoc />
    public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // get the abbreviation
        string abbreviation = value as string;
        // An empty or whitespace abbreviation yields null without searching.
        if (string.IsNullOrWhiteSpace(abbreviation) == true)
        {
            return null;
        }
        
        LoadedBibleCollection bibles = this.Data;
        if (bibles == null)
        {
            return null;
        }

        // The first match wins, so "kjv" finds a bible tracked as "KJV". If nothing matches, the
        // result is null.
        BibleBase foundBible = bibles.FirstOrDefault(b => b.TrackingAbbreviation.Equals(abbreviation, StringComparison.OrdinalIgnoreCase));
        return foundBible;
    }

    /// <inheritdoc />
    public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Any value that is not a BibleBase converts back to null.
        BibleBase bible = value as BibleBase;
        if (bible != null)
        {
            return bible.TrackingAbbreviation;
        }

        return null;
    }
}
