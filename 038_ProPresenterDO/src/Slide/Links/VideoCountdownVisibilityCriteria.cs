/*
 * Video countdown conditions for visibility links. They match AudioCountdownVisibilityCriteria
 * member for member, so the same names share the values 0 to 5.
 */
using Pro.Localization;

namespace ProPresenter.DO.Slide.Links
{
    public enum VideoCountdownVisibilityCriteria
    {
        [LocalizedString("VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_HAS_TIME_REMAINING_title")]
        HasTimeRemaining,

        [LocalizedString("VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_HAS_FINISHED_title")]
        HasExpired,

        [LocalizedString("VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_PLAYING_title")]
        IsRunning,

        [LocalizedString("VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_NOT_PLAYING_title")]
        NotRunning,

        /// <summary>
        /// The looping pair is what sets both countdown criteria apart from
        /// TimerVisibilityCriteria.
        /// </summary>
        [LocalizedString("VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_LOOPING_title")]
        IsLooping,

        [LocalizedString("VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_NOT_LOOPING_title")]
        IsNotLooping
    }
}
