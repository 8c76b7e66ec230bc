/*
 * How a marker link selects its marker: first, previous, next or last, or by name. Each member has
 * a localized key, and Name is the only member that does not name a position.
 */
using Pro.Localization;

namespace ProPresenter.DO.Slide.Links
{
    public enum PlaybackMarkerIdentifierType
    {
        [LocalizedString("PLAYBACK_MARKER_DATA_LINK_TYPE_FIRST")]
        First,
        [LocalizedString("PLAYBACK_MARKER_DATA_LINK_TYPE_PREVIOUS")]
        Previous,
        [LocalizedString("PLAYBACK_MARKER_DATA_LINK_TYPE_NEXT")]
        Next,
        [LocalizedString("PLAYBACK_MARKER_DATA_LINK_TYPE_LAST")]
        Last,
        [LocalizedString("PLAYBACK_MARKER_DATA_LINK_TYPE_NAME")]
        Name
    }
}
