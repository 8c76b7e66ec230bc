/*
 * Turns bound values into a Visibility for the centered media overlay. ConvertValues type-checks
 * the first three values and reads an optional fourth. It then leaves the decision to
 * MediaAvailabilityOverlayPolicy.ShowsCenteredOverlay, mapping true to Visible and false to
 * Hidden.
 */
using System.Windows;

using Pro.UI.Converters;

using ProPresenter.DO.Media;
using ProPresenter.UI.ViewModels.Thumbnails;

namespace ProPresenter.UI.ThumbnailOverlay;

/// <summary>
/// Multi-converter wrapper around <see cref="MediaAvailabilityOverlayPolicy.ShowsCenteredOverlay"/>.
/// Accepts at minimum three values (OverlayType, IsSelecting, MediaAvailability) and an optional
/// fourth (InvalidMediaType, defaulting to <see cref="InvalidMediaType.None"/>).
/// </summary>
public sealed class ShowsCenteredMediaOverlayConverter
    : MultiValueConverterBase<Visibility>
{
    /// <summary>
    /// Hidden matches the fallback at the end of ConvertValues, so a failed check in either place
    /// leaves the overlay hidden while it still takes its layout space.
    /// </summary>
    protected override Visibility ValidationFailResult => Visibility.Hidden;

    protected override Visibility ConvertValues( object[] values,
                                                 Type targetType,
                                                 object? parameter,
                                                 System.Globalization.CultureInfo culture )
    {
        if ( values.Length >= 3
             && values[0] is OverlayType overlayType
             && values[1] is bool isSelecting
             && values[2] is MediaAvailability mediaAvailability )
        {
            // If the fourth value is absent or of another type, None is used, so a three-value
            // binding works unchanged.
            InvalidMediaType invalidMediaType = values.Length >= 4 && values[ 3 ] is InvalidMediaType imt
                                                    ? imt
                                                    : InvalidMediaType.None;

            // The policy takes invalidMediaType before mediaAvailability, which is a different
            // order from the binding's values.
            return MediaAvailabilityOverlayPolicy.ShowsCenteredOverlay( overlayType,
                                                                       isSelecting,
                                                                       invalidMediaType,
                                                                       mediaAvailability )
                       ? Visibility.Visible
                       : Visibility.Hidden;
        }

        // Reached when there are fewer than three values or any of the first three has the wrong
        // type.
        return Visibility.Hidden;
    }
}
