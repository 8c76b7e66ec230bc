/*
 * Enumerates cue actions that clear layers, control timers, and show or suppress slides and timers
 * on output. Each member has an explicit number from 0 to 20 and an EnumMember attribute for data
 * contract serialization.
 */
using System;
using System.Runtime.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities.Enum
{
    [DataContract]
    public enum RVCueAction
    {
        /// <summary>
        /// Because the numbers are written out, reordering members keeps stored values meaning the
        /// same thing; a new member should take the next free number, 21, rather than reuse one.
        /// </summary>
        [EnumMember]
        RVClearAllCue = 0,
        [EnumMember]
        RVClearSlideCue = 1,
        [EnumMember]
        RVClearBackgroundCue = 2,
        [EnumMember]
        RVClearAudioCue = 3,
        [EnumMember]
        RVClearPropsCue = 4,
        [EnumMember]
        RVClearLiveBackgroundCue = 5,
        [EnumMember]
        RVShowLiveBackgroundCue = 6,
        [EnumMember]
        RVTimerCue = 7,
        [EnumMember]
        RVStageDisplayCue = 8,
        [EnumMember]
        RVSlideTimerCue = 9,
        [EnumMember]
        RVStartTimer = 10,
        [EnumMember]
        RVStopTimer = 11,
        [EnumMember]
        RVResetTimer = 12,
        [EnumMember]
        RVSlideClearMaskCue = 13,
        [EnumMember]
        RVSlideAdvanceModuleCue = 14,
        [EnumMember]
        RVResetAndStartTimer = 15,
        [EnumMember]
        RVSuppressSlideOnOutput = 16,
        [EnumMember]
        RVEnableSlideOnOutput = 17,
        [EnumMember]
        RVShowTimer = 18,
        [EnumMember]
        RVShowSingleDigitTimer = 19,
        [EnumMember]
        RVHideTimer = 20
    };
}
