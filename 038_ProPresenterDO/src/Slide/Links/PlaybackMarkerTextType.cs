/*
 * Whether a marker text link shows the marker's name or its time.
 */
using Pro.Localization;

namespace ProPresenter.DO.Slide.Links
{
    public enum PlaybackMarkerTextType
    {
        [LocalizedString("PLAYBACK_MARKER_DATA_LINK_TEXT_TYPE_NAME")]
        Name,
        [LocalizedString("PLAYBACK_MARKER_DATA_LINK_TEXT_TYPE_TIME")]
        Time
    }
}
