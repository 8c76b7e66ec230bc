/*
 * Lists the cue actions a slide can trigger: clearing everything or only the background, audio,
 * props, mask or live video, starting live video, and advancing a module. Members serialize by
 * name as data contract values.
 */
using System.Runtime.Serialization;
using ProPresenter.Common;

namespace ProPresenter.BO.RenderingEngine.Entities.Enum
{
    /// <summary>
    /// Represents the cue action types.
    /// </summary>
    [DataContract]
    public enum RVSlideCueAction
    {
        [EnumMember]
        RVSlideClearAllCue,
        [EnumMember]
        RVSlideClearBackgroundCue,
        [EnumMember]
        RVSlideClearAudioCue,
        [EnumMember]
        RVSlideClearPropsCue,
        [EnumMember]
        RVSlideClearMaskCue,
        [EnumMember]
        RVSlideClearLiveVideoCue,
        [EnumMember]
        RVSlideLiveVideoCue,
        [EnumMember]
        RVSlideAdvanceModuleCue,
    }
}
