#nullable disable
using System;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics.MediaManagement;
using ProPresenter.DO.Media;
using Pro.Common.Utility;

namespace ProPresenter.DO.Analytics
{
    /// <summary>
    /// Describes an image presented on-screen by a <see cref="ThumbnailOnScreen"/> event.
    ///
    /// The producer that holds the image calls this so its reporting contract —
    /// ids, surface, kind, and the displayed-image flag — lives with it rather
    /// than being rebuilt at every call site.
    /// </summary>
    public static class ThumbnailOnScreenObservation
    {
        /// <summary>
        /// Returns null for anything that is not visual image or video media, so callers must skip
        /// sending when the result is null.
        /// </summary>
        public static ThumbnailOnScreen Observe(
            MediaBase media,
            ThumbnailOnScreen.Types.Surface surface,
            bool showsImage,
            bool showsMissingOverlay)
        {
            // Audio and other media types also land here, as do non-visual media, so a thumbnail
            // event is never built for them.
            if (media is not VisualMedia visual || visual.MediaType is not (MediaType.Image or MediaType.Video))
            {
                return null;
            }

            return new ThumbnailOnScreen
            {
                MediaId = visual.ID.ToString(),
                Surface = surface,
                ShowsImage = showsImage,
                State = Classify(
                    visual.ThumbnailGenerationFailed,
                    visual.Availability,
                    MediaThumbnailImages.HoldsDecoded(visual.Drawing.ThumbnailId)),
                MediaKind = visual.MediaType == MediaType.Video
                    ? ThumbnailOnScreen.Types.MediaKind.Video
                    : ThumbnailOnScreen.Types.MediaKind.Image,
                ShowsMissingOverlay = showsMissingOverlay,
            };
        }

        /// <summary>
        /// A message-only overlay drawn where no media exists, so every surface
        /// emitting the event names its overlay the same way.
        /// Its media id is built from <paramref name="cueId"/>.
        /// </summary>
        public static ThumbnailOnScreen ObserveOverlayWithoutMedia(
            Guid cueId,
            ThumbnailOnScreen.Types.Surface surface,
            bool showsImage)
        {
            // Kind and state stay Unspecified because no media exists to classify; the "cue:"
            // prefix keeps these ids apart from media ids.
            return new ThumbnailOnScreen
            {
                MediaId = $"cue:{cueId}",
                Surface = surface,
                ShowsImage = showsImage,
                State = ThumbnailOnScreen.Types.State.Unspecified,
                MediaKind = ThumbnailOnScreen.Types.MediaKind.Unspecified,
                ShowsMissingOverlay = true,
            };
        }

        /// <summary>
        /// Order sets precedence: a failed generation outranks availability, and availability
        /// outranks whether a decoded image is held.
        /// </summary>
        public static ThumbnailOnScreen.Types.State Classify(
            bool generationFailed,
            MediaAvailability availability,
            bool holdsImage)
        {
            if (generationFailed)
            {
                return ThumbnailOnScreen.Types.State.GenerationFailed;
            }

            // Any availability other than Missing or Downloading falls through to the
            // decoded-image check.
            switch (availability)
            {
                case MediaAvailability.Missing:
                    return ThumbnailOnScreen.Types.State.Missing;
                case MediaAvailability.Downloading:
                    return ThumbnailOnScreen.Types.State.Downloading;
            }

            // Available media with no decoded thumbnail yet counts as Pending rather than Ready.
            return holdsImage
                ? ThumbnailOnScreen.Types.State.Ready
                : ThumbnailOnScreen.Types.State.Pending;
        }
    }
}
