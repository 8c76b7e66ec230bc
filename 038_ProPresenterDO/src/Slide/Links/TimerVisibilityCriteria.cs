/*
 * Timer conditions a visibility link can test: time left or expired, and running or not. Unlike
 * the countdown criteria, it has no looping pair.
 */
using Pro.Localization;

namespace ProPresenter.DO.Slide.Links
{
    public enum TimerVisibilityCriteria
    {
        [LocalizedString("VISIBILITY_LINK_CONDITION_TIMER_HAS_TIME_REMAINING_title")]
        HasTimeRemaining,

        [LocalizedString("VISIBILITY_LINK_CONDITION_TIMER_HAS_EXPIRED_title")]
        HasExpired,

        [LocalizedString("VISIBILITY_LINK_CONDITION_TIMER_IS_RUNNING_title")]
        IsRunning,

        [LocalizedString("VISIBILITY_LINK_CONDITION_TIMER_IS_NOT_RUNNING_title")]
        NotRunning
    }
}
