/*
 * Maps three bound values to a Visibility for the missing-media glyph by calling
 * MediaAvailabilityOverlayPolicy.ShowsMissingGlyph. True from the policy gives Visible, and false
 * or unusable input gives Hidden.
 */
using System.Windows;

using Pro.UI.Converters;

using ProPresenter.DO.Media;
using ProPresenter.UI.ViewModels.Thumbnails;

namespace ProPresenter.UI.ThumbnailOverlay;

/// <summary>
/// Multi-converter wrapper around <see cref="MediaAvailabilityOverlayPolicy.ShowsMissingGlyph"/>.
/// Accepts at least three values (IsSelecting, InvalidMediaType, MediaAvailability) in that order.
/// </summary>
public sealed class ShowsMissingGlyphConverter
    : MultiValueConverterBase<Visibility>
{
    protected override Visibility ValidationFailResult => Visibility.Hidden;

    protected override Visibility ConvertValues( object[] values,
                                                 Type targetType,
                                                 object? parameter,
                                                 System.Globalization.CultureInfo culture )
    {
        // Position matters here: index 0 must be the bool, index 1 the InvalidMediaType and index
        // 2 the MediaAvailability. Values past the third are ignored.
        if ( values.Length >= 3
             && values[0] is bool isSelecting
             && values[1] is InvalidMediaType invalidMediaType
             && values[2] is MediaAvailability mediaAvailability )
        {
            return MediaAvailabilityOverlayPolicy.ShowsMissingGlyph( isSelecting,
                                                                    invalidMediaType,
                                                                    mediaAvailability )
                ? Visibility.Visible
                : Visibility.Hidden;
        }
        // Reached when there are too few values or any of the first three has the wrong type, so
        // the glyph stays hidden.
        return Visibility.Hidden;
    }
}
