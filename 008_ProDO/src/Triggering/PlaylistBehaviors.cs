/*
 * Enumerations for how playlist playback behaves and completes. AudioBehaviorType and
 * CompletionTargetType carry localization keys for menu titles, while CompletionAction has none.
 */
using Pro.Localization;

namespace Pro.DO.Triggering
{
    public enum AudioBehaviorType
    {
        [LocalizedString("PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_STOP_MENU_ITEM_title")]
        Stop,

        [LocalizedString("PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_MENU_ITEM_title")]
        Loop,

        [LocalizedString("PLAYLIST_ITEM_GLOBAL_CUE_COMPLETION_NEXT_MENU_ITEM_title")]
        Next
    }

    /// <summary>
    /// Values are implicit, from First 0 to AfterTime 3.
    /// </summary>
    public enum CompletionAction
    {
        First,
        Last,
        AfterAction,
        AfterTime,
    }

    /// <summary>
    /// None is 0, so a field of this type that is never assigned reads as None.
    /// </summary>
    public enum CompletionTargetType
    {
        [LocalizedString("MEDIA_COMPLETION_TARGET_NONE_title")]
        None,

        [LocalizedString("MEDIA_COMPLETION_TARGET_NEXT_title")]
        Next,

        [LocalizedString("MEDIA_COMPLETION_TARGET_RANDOM_title")]
        Random,

        [LocalizedString("MEDIA_COMPLETION_TARGET_CUE_title")]
        Cue,

        [LocalizedString("MEDIA_COMPLETION_TARGET_FIRST_title")]
        First,
    }
}
