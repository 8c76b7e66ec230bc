using System.Globalization;
using System.Windows;
using System.Windows.Media;
using Pro.UI.Converters;
using ProPresenter.UI.Theming;

namespace ProPresenter.UI.Thumbnails;

/// <summary>
/// Converts a Color value to a vertical gradient brush, falling back to the theme color for transparent values.
/// </summary>
public class ThumbnailGradientConverter : ValueConverterBase<Color, Brush>
{
	private static readonly Color FallbackColor = AppTheme.Active.THUMBNAILGRADIENTEND_COLOR;
	private const double StartPoint = 1.0;
	private const double EndPoint = 0;
	private const double StartingOpacity = 0.89;
	private const double EndingOpacity = 0.37;

	protected override Brush ConvertValue(Color value, Type targetType, object parameter, CultureInfo culture)
	{
		// A color with zero alpha counts as unset, so any fully transparent input, whatever its
		// RGB, takes the theme fallback.
		var color = value.A != 0 ? value : FallbackColor;
		var startColor = color;
		var endColor = color;
		// 0.89 * 255 truncates to 226 and 0.37 * 255 to 94, replacing the source alpha entirely.
		startColor.A = (byte)(StartingOpacity * 255);
		endColor.A = (byte)(EndingOpacity * 255);
		// Start point y = 1 is the bottom, so the more opaque end sits at the bottom and fades
		// toward the top.
		return new LinearGradientBrush(startColor, endColor, new Point(0, StartPoint), new Point(0, EndPoint));
	}
}
