/*
 * Wraps a label Color in a SolidColorBrush, replacing a fully transparent one (alpha 0) with the
 * fallback.
 */
using System;
using System.Globalization;
using System.Windows.Media;
using Pro.UI.Converters;

namespace ProPresenter.UI.Thumbnails {
	public class ListViewLabelColorConverter : ValueConverterBase<Color, Brush> {
		/// <summary>
		/// Captured once at type initialization, so later theme switches don't change it.
		/// </summary>
		private static readonly Color FallbackColor = UI.Theming.AppTheme.Active.THUMBNAILGRADIENTEND_COLOR;
		protected override Brush ConvertValue(Color value, Type targetType, object? parameter, CultureInfo culture)
			=> new SolidColorBrush(value.A != 0 ? value : FallbackColor);
	}
}
