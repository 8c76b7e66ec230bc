/*
 * Holds three fixed orderings of MIDI actions as static arrays. DefaultOrder and BlockOrder each
 * list the 33 actions that MIDIActionHandler.Handle accepts, each exactly once, but arrange them
 * differently. BlockHeaders names four of those actions.
 */
namespace ProPresenter.DO.Communication.MIDI
{
    public static class MIDIActions
    {
        /// <summary>
        /// Each header sits in BlockOrder at positions 0, 8, 12 and 19, splitting it into
        /// consecutive runs of 8, 4, 7 and 14 actions: clears and logo, video transport, navigation
        /// and timeline, then playlist, cue, prop, macro and timer actions.
        /// </summary>
        public static MIDIAction[] BlockHeaders { get; } = new MIDIAction[]
        {
            MIDIAction.ClearAll,
            MIDIAction.GoToVideoBeginning,
            MIDIAction.NextPlaylistItem,
            MIDIAction.SelectPlaylist
        };

        /// <summary>
        /// Starts like BlockOrder but diverges from index 3. ClearMessages, TriggerMacro,
        /// ClearAnnouncements, SelectMacroCollection and SelectPropCollection come last, after the
        /// timer actions, rather than beside related actions.
        /// </summary>
        public static MIDIAction[] DefaultOrder { get; } = new MIDIAction[]
        {
            MIDIAction.ClearAll,
            MIDIAction.ClearSlide,
            MIDIAction.ClearBackground,
            MIDIAction.ClearProps,
            MIDIAction.ClearAudio,
            MIDIAction.ShowLogo,
            MIDIAction.GoToVideoBeginning,
            MIDIAction.PlayPauseVideo,
            MIDIAction.PlayVideo,
            MIDIAction.PauseVideo,
            MIDIAction.NextPlaylistItem,
            MIDIAction.PreviousPlaylistItem,
            MIDIAction.NextSlide,
            MIDIAction.PreviousSlide,
            MIDIAction.StartTimeline,
            MIDIAction.StopTimeline,
            MIDIAction.RewindTimeline,
            MIDIAction.SelectPlaylist,
            MIDIAction.SelectPlaylistItem,
            MIDIAction.TriggerSlideCue,
            MIDIAction.SelectVisualPlaylist,
            MIDIAction.TriggerVisualCue,
            MIDIAction.SelectAudioPlaylist,
            MIDIAction.TriggerAudioCue,
            MIDIAction.ToggleProps,
            MIDIAction.StartTimer,
            MIDIAction.StopTimer,
            MIDIAction.ResetTimer,
            MIDIAction.ClearMessages,
            MIDIAction.TriggerMacro,
            MIDIAction.ClearAnnouncements,
            MIDIAction.SelectMacroCollection,
            MIDIAction.SelectPropCollection
        };

        /// <summary>
        /// All seven clear actions fill the first run. SelectPropCollection directly precedes
        /// ToggleProps, and SelectMacroCollection directly precedes TriggerMacro. Each getter
        /// returns the same array instance every time, so writing into an element changes the order
        /// for every reader.
        /// </summary>
        public static MIDIAction[] BlockOrder { get; } = new MIDIAction[]
        {
            MIDIAction.ClearAll,
            MIDIAction.ClearSlide,
            MIDIAction.ClearBackground,
            MIDIAction.ClearAnnouncements,
            MIDIAction.ClearProps,
            MIDIAction.ClearMessages,
            MIDIAction.ClearAudio,
            MIDIAction.ShowLogo,
            MIDIAction.GoToVideoBeginning,
            MIDIAction.PlayPauseVideo,
            MIDIAction.PlayVideo,
            MIDIAction.PauseVideo,
            MIDIAction.NextPlaylistItem,
            MIDIAction.PreviousPlaylistItem,
            MIDIAction.NextSlide,
            MIDIAction.PreviousSlide,
            MIDIAction.StartTimeline,
            MIDIAction.StopTimeline,
            MIDIAction.RewindTimeline,
            MIDIAction.SelectPlaylist,
            MIDIAction.SelectPlaylistItem,
            MIDIAction.TriggerSlideCue,
            MIDIAction.SelectVisualPlaylist,
            MIDIAction.TriggerVisualCue,
            MIDIAction.SelectAudioPlaylist,
            MIDIAction.TriggerAudioCue,
            MIDIAction.SelectPropCollection,
            MIDIAction.ToggleProps,
            MIDIAction.SelectMacroCollection,
            MIDIAction.TriggerMacro,
            MIDIAction.StartTimer,
            MIDIAction.StopTimer,
            MIDIAction.ResetTimer
        };
    }
}
