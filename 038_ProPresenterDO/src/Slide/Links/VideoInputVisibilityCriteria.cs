/*
 * Video input conditions, active or inactive, mirroring the two members of
 * CaptureSessionVisibilityCriteria.
 */
using Pro.Localization;

namespace ProPresenter.DO.Slide.Links
{
    public enum VideoInputVisibilityCriteria
    {
        [LocalizedString("VISIBILITY_LINK_CONDITION_VIDEO_INPUT_IS_ACTIVE_title")]
        Active,

        [LocalizedString("VISIBILITY_LINK_CONDITION_VIDEO_INPUT_IS_INACTIVE_title")]
        Inactive
    }
}
