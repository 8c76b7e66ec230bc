using ProPresenter.DO.Media;
using Pro.UI.Converters;

namespace ProPresenter.UI.ThumbnailOverlay
{
	/// <summary>
	/// Returns <see cref="System.Windows.Visibility.Visible"/> when the thumbnail should be dimmed to indicate that the media is unavailable (missing file or download pending).
	/// </summary>
	public sealed class DimsThumbnailOverlayConverter : MultiValueConverterBase<System.Windows.Visibility>
	{
		protected override System.Windows.Visibility ValidationFailResult => System.Windows.Visibility.Hidden;

		protected override System.Windows.Visibility ConvertValues(object[] values, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Fewer than two values, or values of the wrong type (such as unset bindings), give
			// Hidden rather than an error.
			if (values.Length >= 2 && values[0] is bool isValid && values[1] is MediaAvailability availability &&
				MediaAvailabilityOverlayPolicy.DimsThumbnail(isValid, availability))
			{
				return System.Windows.Visibility.Visible;
			}

			// Hidden rather than Collapsed, so hiding the dim layer does not change the layout.
			return System.Windows.Visibility.Hidden;
		}
	}
}
