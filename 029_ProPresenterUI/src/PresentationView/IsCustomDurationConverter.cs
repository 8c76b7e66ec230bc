using System.Globalization;
using Pro.UI.Converters;

namespace ProPresenter.UI.PresentationView;

/// <summary>
/// Converts a transition duration into a boolean, true if the duration is custom, false otherwise
/// </summary>
public class IsCustomDurationConverter : MultiValueConverterBase<bool>
{
    /// <inheritdoc />
    protected override bool ConvertValues(object[] values, Type targetType, object? parameter, CultureInfo culture)
    {
        // The binding must supply exactly two values, the current duration as a double and the
        // preset durations as a double array; any other shape, including unset or mismatched
        // types, reads as not custom.
        if (values.Length == 2 && values[0] is double width && values[1] is double[] numbers)
        {
            // A duration is custom only when it matches no preset exactly and is not negative, so
            // 0.75 against presets 0.5 and 1.0 is custom, while -1 is never custom.
            return numbers.Contains(width) == false && width >= 0;
        }
        return false;
    }
}
