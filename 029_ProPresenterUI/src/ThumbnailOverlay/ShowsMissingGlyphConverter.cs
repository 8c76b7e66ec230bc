using System;
using System.Globalization;
using System.Windows;
using ProPresenter.DO.Media;
using ProPresenter.UI.ViewModels.Thumbnails;
using Pro.UI.Converters;

namespace ProPresenter.UI.ThumbnailOverlay;

/// <summary>
/// Converter that evaluates whether the missing media glyph should be
/// shown. Expects whether the output is offline, the invalid media type
/// and the media availability.
/// </summary>
public sealed class ShowsMissingGlyphConverter : MultiValueConverterBase<Visibility>
{
	protected override Visibility ValidationFailResult => Visibility.Collapsed;

	protected override Visibility ConvertValues(object [] values, Type targetType, object parameter, CultureInfo culture)
	{
		// All three values are required here, including the invalid media type. A missing or
		// mistyped one hides the glyph.
		if (values is not [bool isOutputOffline, InvalidMediaType invalidMediaType, MediaAvailability availability, ..])
			return Visibility.Collapsed;
		return MediaAvailabilityOverlayPolicy.ShowsMissingGlyph(isOutputOffline, invalidMediaType, availability)
			? Visibility.Visible
			: Visibility.Collapsed;
	}
}
