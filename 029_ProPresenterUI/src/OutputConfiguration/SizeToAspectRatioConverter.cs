/*
 * Formats a Vector2<int> size as its width-to-height ratio with two decimals, adding a common
 * ratio name when the ratio matches one exactly. Other input types and a zero height give
 * Binding.DoNothing.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Pro.Common.Mathematics;

namespace ProPresenter.UI.OutputConfiguration;

public class SizeToAspectRatioConverter : IValueConverter
{
    private const double FourToThree = 4.0 / 3;
    private const double SixteenToNine = 16.0 / 9;
    private const double SixteenToTen = 16.0 / 10;

    public object Convert(object value, Type targetType, object? parameter, CultureInfo culture)
    {
        if (value is Vector2<int> size)
        {
            if (size.Y == 0)
                return Binding.DoNothing;

            var aspectRatio = (double)size.X / size.Y;
            var displayType = string.Empty;
            // Equality is exact on doubles: 1920x1080 computes the same double as 16.0/9, so it
            // yields "1.78 (16:9)". A size with no match keeps an empty tag and a trailing space.
            if (aspectRatio == FourToThree)		displayType = "(4:3)";
            if (aspectRatio == SixteenToNine)	displayType = "(16:9)";
            if (aspectRatio == SixteenToTen)	displayType = "(16:10)";

            return $"{aspectRatio.ToString("F2", culture)} {displayType}";
        }

        return Binding.DoNothing;
    }

    public object ConvertBack(object value, Type targetType, object? parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
