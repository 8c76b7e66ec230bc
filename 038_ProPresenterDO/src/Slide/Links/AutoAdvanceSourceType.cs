/*
 * Names two time sources for auto-advance, presentation or announcement, each tagged with a
 * localization key for its display label.
 */
using Pro.Localization;

namespace ProPresenter.DO.Slide.Links
{
    public enum AutoAdvanceSourceType
    {
        [LocalizedString("TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_PRESENTATION_title")]
        Presentation,
        [LocalizedString("TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_ANNOUNCEMENT_title")]
        Announcement,
    }
}
