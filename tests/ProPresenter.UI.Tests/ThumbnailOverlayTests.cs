using ProPresenter.DO.Media;
using ProPresenter.UI.ThumbnailOverlay;
using ProPresenter.UI.ViewModels.Thumbnails;

namespace ProPresenter.UI.Tests;

// How a media thumbnail shows missing or cloud-only media (MediaAvailabilityOverlayPolicy, which the
// thumbnails' overlay converters ask; the converters themselves are WPF types).
public class ThumbnailOverlayTests
{
    [Fact]
    public void Cloud_only_media_gets_the_download_badge_and_missing_media_the_overlay_and_glyph()
    {
        // Cloud-only media in a presentation: a corner badge, dimmed, no centred overlay, no missing glyph.
        Assert.True(MediaAvailabilityOverlayPolicy.UsesCornerBadgeInPresentation(OverlayType.MissingIconWithScrim, InvalidMediaType.Local, MediaAvailability.DownloadAvailable));
        Assert.False(MediaAvailabilityOverlayPolicy.ShowsCenteredOverlay(OverlayType.MissingIconWithScrim, true, InvalidMediaType.Local, MediaAvailability.DownloadAvailable));
        Assert.True(MediaAvailabilityOverlayPolicy.DimsThumbnail(true, MediaAvailability.DownloadAvailable));
        Assert.False(MediaAvailabilityOverlayPolicy.ShowsMissingGlyph(false, InvalidMediaType.Local, MediaAvailability.DownloadAvailable));
        // The same media in a clickable grid: no badge, the centred overlay instead.
        Assert.True(MediaAvailabilityOverlayPolicy.ShowsCenteredOverlay(OverlayType.CenterClickable, true, InvalidMediaType.Local, MediaAvailability.DownloadAvailable));

        // A missing local file: overlay and glyph; a missing stream: neither.
        Assert.True(MediaAvailabilityOverlayPolicy.ShowsCenteredOverlay(OverlayType.CenterClickable, false, InvalidMediaType.Local, MediaAvailability.Missing));
        Assert.True(MediaAvailabilityOverlayPolicy.ShowsMissingGlyph(false, InvalidMediaType.Local, MediaAvailability.Missing));
        Assert.False(MediaAvailabilityOverlayPolicy.ShowsCenteredOverlay(OverlayType.CenterClickable, false, InvalidMediaType.Stream, MediaAvailability.Missing));
        Assert.False(MediaAvailabilityOverlayPolicy.ShowsMissingGlyph(false, InvalidMediaType.Stream, MediaAvailability.Missing));

        // Ready media: nothing at all.
        Assert.False(MediaAvailabilityOverlayPolicy.DimsThumbnail(true, MediaAvailability.Ready));
        Assert.False(MediaAvailabilityOverlayPolicy.ShowsCenteredOverlay(OverlayType.CenterClickable, true, InvalidMediaType.Local, MediaAvailability.Ready));
        Assert.False(MediaAvailabilityOverlayPolicy.ShowsMissingGlyph(true, InvalidMediaType.Local, MediaAvailability.Ready));
    }
}
