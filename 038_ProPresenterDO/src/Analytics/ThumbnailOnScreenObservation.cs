using System;
using Pro.Common.Utility;
using Pro.SerializationInterop.RVProtoData.Analytics.MediaManagement;
using ProPresenter.DO.Media;

namespace ProPresenter.DO.Analytics;

// Builds the ThumbnailOnScreen analytic for a thumbnail a surface has rendered.
public static class ThumbnailOnScreenObservation
{
    // Describes a visual media thumbnail shown on a surface.
    // Returns null when the media is not an image or video.
    public static ThumbnailOnScreen? Observe(MediaBase? media, ThumbnailOnScreen.Types.Surface surface, bool showsImage, bool showsMissingOverlay)
    {
        // Audio and other non-image, non-video media give null, so callers must handle no
        // analytic.
        if (media is not VisualMedia visual || visual.MediaType is not (MediaType.Image or MediaType.Video))
        {
            return null;
        }

        // The decoded-image check is keyed by the drawing's thumbnail id, not the media id.
        bool holdsImage = MediaThumbnailImages.HoldsDecoded(visual.Drawing.ThumbnailId);

        ThumbnailOnScreen thumbnailOnScreen = new()
        {
            MediaId = visual.ID.ToString(),
            Surface = surface,
            ShowsImage = showsImage,
            State = Classify(visual.ThumbnailGenerationFailed, visual.Availability, holdsImage),
            MediaKind = visual.MediaType == MediaType.Video ? ThumbnailOnScreen.Types.MediaKind.Video : ThumbnailOnScreen.Types.MediaKind.Image,
            ShowsMissingOverlay = showsMissingOverlay
        };
        return thumbnailOnScreen;
    }

    // Describes a surface drawing a cue thumbnail's missing overlay without any media.
    // The media id is derived from the cue id; state and kind are unknown.
    public static ThumbnailOnScreen ObserveOverlayWithoutMedia(Guid cueId, ThumbnailOnScreen.Types.Surface surface, bool showsImage)
    {
        ThumbnailOnScreen thumbnailOnScreen = new()
        {
            MediaId = $"cue:{cueId}",
            Surface = surface,
            ShowsImage = showsImage,
            State = ThumbnailOnScreen.Types.State.Unknown,
            MediaKind = ThumbnailOnScreen.Types.MediaKind.Unknown,
            ShowsMissingOverlay = true
        };
        return thumbnailOnScreen;
    }

    // Classifies the presentation state of a thumbnail.
    public static ThumbnailOnScreen.Types.State Classify(bool generationFailed, MediaAvailability availability, bool holdsImage)
    {
        // Order sets precedence. Failed generation beats Downloading, which beats unusable
        // availability. For example, failed while downloading reports Failed. BlankFrame means
        // usable media with no decoded image held.
        return generationFailed ? ThumbnailOnScreen.Types.State.Failed
            : availability == MediaAvailability.Downloading ? ThumbnailOnScreen.Types.State.Downloading
            : MediaAvailabilityStates.IsUnusable(availability) ? ThumbnailOnScreen.Types.State.Placeholder
            : holdsImage ? ThumbnailOnScreen.Types.State.Ready
            : ThumbnailOnScreen.Types.State.BlankFrame;
    }
}
