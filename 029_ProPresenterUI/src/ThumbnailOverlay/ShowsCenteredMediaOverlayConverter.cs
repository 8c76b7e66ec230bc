using System;
using ProPresenter.DO.Media;
using ProPresenter.UI.ViewModels.Thumbnails;
using Pro.UI.Converters;
using System.Globalization;
using System.Windows;

namespace ProPresenter.UI.ThumbnailOverlay;

/// <summary>
/// Converter that evaluates whether the centered media overlay should be
/// shown. Expects the overlay type, whether a thumbnail URL is available and
/// the media availability, optionally followed by the invalid media type.
/// </summary>
public sealed class ShowsCenteredMediaOverlayConverter : MultiValueConverterBase<Visibility>
{
	/// <summary>
	/// Failed base validation hides the glyph, matching the pattern-mismatch result below.
	/// </summary>
	protected override Visibility ValidationFailResult => Visibility.Collapsed;

	protected override Visibility ConvertValues(object [] values, Type targetType, object parameter, CultureInfo culture)
	{
		// The first three values must have exactly these types, in this order. Any unset or
		// mistyped binding collapses the overlay, and extra values are ignored.
		if (values is not [OverlayType overlayType, bool hasThumbnailUrl, MediaAvailability availability, ..])
			return Visibility.Collapsed;
		// The fourth value is optional. If it is missing or not an InvalidMediaType, the default
		// member is passed to the policy.
		var invalidMediaType = values.Length >= 4 && values [3] is InvalidMediaType category
			? category
			: default(InvalidMediaType);
		return MediaAvailabilityOverlayPolicy.ShowsCenteredOverlay(overlayType, hasThumbnailUrl, invalidMediaType, availability)
			? Visibility.Visible
			: Visibility.Collapsed;
	}
}
