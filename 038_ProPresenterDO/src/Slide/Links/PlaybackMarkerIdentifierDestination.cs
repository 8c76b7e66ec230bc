/*
 * Which playback a marker link points at: presentation, announcement, audio or an external
 * presentation. Each member has a localized key.
 */
using Pro.Localization;

namespace ProPresenter.DO.Slide.Links
{
    public enum PlaybackMarkerIdentifierDestination
    {
        [LocalizedString("PLAYBACK_MARKER_DATA_LINK_DESTINATION_PRESENTATION")]
        Presentation,
        [LocalizedString("PLAYBACK_MARKER_DATA_LINK_DESTINATION_ANNOUNCEMENT")]
        Announcement,
        [LocalizedString("PLAYBACK_MARKER_DATA_LINK_DESTINATION_AUDIO")]
        Audio,
        [LocalizedString("PLAYBACK_MARKER_DATA_LINK_DESTINATION_EXTERNAL_PRESENTATION")] ExternalPresentation
    }
}
