using System.Globalization;
using System.Windows.Data;
using Pro.Localization;
using ProPresenter.DO.Bibles;

namespace ProPresenter.UI.Bibles.Converters;

/// <summary>
/// Converts a bible abbreviation to a bible name.
/// </summary>
/// <remarks>
/// <para>
/// This expects two bound properties.
/// The first value should be a string that is a bible abbreviation.
/// The second value should be a <see cref="LoadedBibleCollection"/>.
/// We then iterate over the list and find a bible that matches the abbreviation.
/// If one is found we return its name.
/// </para>
/// </remarks>
public class AbbreviationToBibleNameConverter : IMultiValueConverter
{
    /// <inheritdoc />
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        // Fewer than two bound values is a setup mistake, so it throws instead of quietly showing
        // nothing.
        if (values.Length < 2)
        {
            throw new ArgumentException("AbbreviationToBibleNameConverter requires at least two values to compare.");
        }

        // While either binding is still unresolved or holds another type, the target keeps its
        // current text.
        if (values[0] is not string abv || values[1] is not LoadedBibleCollection loadedBibles)
        {
            return Binding.DoNothing;
        }

        // The first bible whose abbreviation matches regardless of case supplies the name; with no
        // match, such as an empty abbreviation or an empty collection, the localized "none" text
        // is shown.
        return loadedBibles.FirstOrDefault(
            b => b.TrackingAbbreviation.Equals(abv, StringComparison.OrdinalIgnoreCase))
            ?.Name ?? LocalizedStrings.Get("GLOBAL_NONE");
    }

    /// <inheritdoc />
    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        => throw new NotSupportedException();
}
