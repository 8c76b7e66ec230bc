using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using Pro.Common.Extensions;
using Pro.Common.Mathematics;

namespace Pro.UI.Converters;

/// <summary>
/// Converts a set of values to a <see cref="Visibility"/> based on whether they are all equal.
/// </summary>
public class EqualityToVisibilityMultiConverter : MultiValueConverterBase<Visibility>
{
    /// <summary>
    /// Gets or sets a value indicating whether to use hidden visibility instead of collapsed when values are not equal.
    /// </summary>
    public bool UseHidden { get; set; }

    /// <summary>
    /// Converts multiple values into a <see cref="Visibility"/>.
    /// Returns <see cref="Visibility.Collapsed"/> if the values are not all equal; else <see cref="Visibility.Visible"/>.
    /// </summary>
    /// <param name="values">The values to compare.</param>
    /// <param name="targetType">The target type for conversion.</param>
    /// <param name="parameter">An optional parameter.</param>
    /// <param name="culture">The culture info to use during conversion.</param>
    /// <returns>
    /// The Visibility result based on whether the values are all equal.
    /// </returns>
    protected override Visibility ConvertValues(object?[] values, Type targetType, object parameter, CultureInfo culture)
    {
        // Primitive numbers of different types are compared by value, so boxed 1 and 1.0 count as
        // equal even though object.Equals would say no.
        if (values.All(v => v is { } && v.GetType().IsPrimitive && v.IsNumericType()))
        {
            // Parsing uses an invariant NumberFormatInfo so the decimal separator matches
            // ToString's output; a failed parse leaves 0.
            double.TryParse(values[0].ToString(), NumberStyles.Any, new NumberFormatInfo(), out var firstNumber);

            var isAllEqual = true;

            for (var i = 1; i < values.Length; i++)
            {
                double.TryParse(values[i].ToString(), NumberStyles.Any, new NumberFormatInfo(), out var otherNumber);

                // Every value is compared against the first with a tolerance of 1, whose unit is
                // defined by MathHelper; the loop keeps running after a mismatch, and the result
                // is the same.
                if (!MathHelper.HasMinimalDifference(firstNumber, otherNumber, 1))
                {
                    isAllEqual = false;
                }
            }

            if (isAllEqual)
            {
                return Visibility.Visible;
            }

            return UseHidden ? Visibility.Hidden : Visibility.Collapsed;
        }

        // Any null, or any value not equal to the first, hides the element; this means a leading
        // null always counts as unequal.
        if (!values.All(v => v is { } && v.Equals(values[0])))
        {
            return UseHidden ? Visibility.Hidden : Visibility.Collapsed;
        }

        return Visibility.Visible;
    }

    /// <summary>
    /// An empty array fails validation, so values[0] above is always present.
    /// </summary>
    protected override bool ValidateValues(object[] values) => values.Length != 0;
}
