/*
 * Two visibility conditions on a capture session, active or inactive, each with a localized title.
 */
using Pro.Localization;

namespace ProPresenter.DO.Slide.Links
{
    public enum CaptureSessionVisibilityCriteria
    {
        [LocalizedString("VISIBILITY_LINK_CONDITION_CAPTURE_SESSION_ACTIVE_title")]
        Active,

        [LocalizedString("VISIBILITY_LINK_CONDITION_CAPTURE_SESSION_INACTIVE_title")]
        Inactive
    }
}
