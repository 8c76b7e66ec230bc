using ProPresenter.DO.Media;
using ProPresenter.UI.ViewModels.Thumbnails;

namespace ProPresenter.UI.ThumbnailOverlay
{
	/// <summary>
	/// Single source of truth for how cached-media availability affects thumbnail visuals and missing-file UI. Avoid scattering parallel checks in templates and converters.
	/// </summary>
	public static class MediaAvailabilityOverlayPolicy
	{
		/// <summary>
		/// Download indicator (cloud tray-style corner) in the thumbnail workspace: cloud-only cached media, or remote (URL) inputs still marked downloadable.
		/// </summary>
		public static bool IsDownloadIndicator(InvalidMediaType invalidType, MediaAvailability availability) =>
			availability == MediaAvailability.DownloadAvailable ||
			(invalidType == InvalidMediaType.Remote && availability == MediaAvailability.AvailableRemote);

		/// <summary>
		/// Playlist / presentation-style thumbnails: cloud-only cached video uses a corner badge instead of a centered overlay.
		/// </summary>
		public static bool UsesCornerBadgeInPresentation(OverlayType overlayType, InvalidMediaType invalidType, MediaAvailability availability) =>
			overlayType == OverlayType.MissingIconWithScrim && IsDownloadIndicator(invalidType, availability);

		/// <summary>
		/// Whether the grid thumbnail card should use the dimmed (missing / unavailable) presentation.
		/// </summary>
		public static bool DimsThumbnail(bool isValid, MediaAvailability availability) =>
			!isValid ||
			availability == MediaAvailability.DownloadAvailable ||
			availability == MediaAvailability.AvailableRemote;

		/// <summary>
		/// Whether a centered missing/unavailable overlay should be drawn. Cloud and remote archive misses use the corner badge / overlay when applicable.
		/// </summary>
		public static bool ShowsCenteredOverlay(OverlayType overlayType, bool isValid, InvalidMediaType invalidType, MediaAvailability availability)
		{
			// The corner badge and the centred overlay never appear together; the badge check runs
			// first, so it wins for download-indicator media in MissingIconWithScrim overlays.
			if (UsesCornerBadgeInPresentation(overlayType, invalidType, availability))
			{
				return false;
			}

			// Downloadable and remote media show the overlay even when isValid is true, because
			// these checks come before the isValid test.
			if (availability == MediaAvailability.DownloadAvailable)
			{
				return true;
			}

			if (availability == MediaAvailability.AvailableRemote)
			{
				return true;
			}

			// Invalid streams never get a centred overlay. This check comes after the availability
			// checks, so a stream marked DownloadAvailable or AvailableRemote still gets one.
			if (invalidType == InvalidMediaType.Stream)
			{
				return false;
			}

			return !isValid;
		}

		/// <summary>
		/// Whether the prohibitive "missing file" glyph should be drawn on top. Cloud tray cache misses and archive remote representations do not use it.
		/// </summary>
		public static bool ShowsMissingGlyph(bool isValid, InvalidMediaType invalidType, MediaAvailability availability)
		{
			// The order matters: DownloadAvailable, Remote and Stream each suppress the glyph even
			// when the media is invalid.
			if (availability == MediaAvailability.DownloadAvailable)
			{
				return false;
			}

			if (invalidType == InvalidMediaType.Remote)
			{
				return false;
			}

			if (invalidType == InvalidMediaType.Stream)
			{
				return false;
			}

			// Remote availability on an ordinary input counts as missing here, even when isValid
			// is true.
			return !isValid || availability == MediaAvailability.AvailableRemote;
		}
	}
}
