using Pro.Localization;

namespace ProPresenter.DO.Slide.Links
{
    /// <summary>
    /// Destination read by auto-advance and countdown links.
    /// </summary>
    public enum SourceType
    {
        [LocalizedString("TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_PRESENTATION_title")]
        Presentation,
        [LocalizedString("TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_ANNOUNCEMENT_title")]
        Announcement
    }
}
