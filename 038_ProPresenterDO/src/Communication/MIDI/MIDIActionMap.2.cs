/*
 * Maps incoming MIDI note numbers to application actions and carries them out. IMIDIActionMap
 * holds action-to-number pairs, and GetActions returns every action bound to a note value, so one
 * note can fire several actions. IMIDIActionHandler takes an action with an index,
 * IMIDIDataProvider looks up playlists, props, timers and macros by integer index, and
 * IMIDIExecutor's commands take nothing, an index, or an object of the kind the provider returns.
 */
using Pro.Common.Collections;
using Pro.Localization;
using System.Collections.Generic;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Props;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Macros;
using ProPresenter.DO.Timer;
using ProPresenter.DO.Chords;

namespace ProPresenter.DO.Communication.MIDI
{
    /// <summary>
    /// Members take implicit ordinals from 0 in declaration order, ClearAll 0 through
    /// SelectPropCollection 32 and on to APITimer2Stop 39, so inserting or reordering a member
    /// shifts every later value.
    /// </summary>
    public enum MIDIAction
    {
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_CLEAR_ALL_label")]
        ClearAll,                    
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_CLEAR_SLIDE_label")]
        ClearSlide,                     
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_CLEAR_BACKGROUND_label")]
        ClearBackground,                      
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_CLEAR_PROPS_label")]
        ClearProps,                  
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_CLEAR_MESSAGES_label")]
        ClearMessages,                      
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_CLEAR_AUDIO_label")]
        ClearAudio,                  
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_CLEAR_TO_LOGO_label")]
        ShowLogo,                  
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_GO_TO_BEGINNING_label")]
        GoToVideoBeginning,      
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_PLAY_PAUSE_label")]
        PlayPauseVideo,                
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_PLAY_label")]
        PlayVideo,                     
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_PAUSE_label")]
        PauseVideo,                    
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_PLAYLIST_ITEM_label")]
        NextPlaylistItem,
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_PLAYLIST_ITEM_label")]
        PreviousPlaylistItem,
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_SLIDE_label")]
        NextSlide,
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_SLIDE_label")]
        PreviousSlide,
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_START_TIMELINE_label")]
        StartTimeline,
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_STOP_TIMELINE_label")]
        StopTimeline,
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_REWIND_TIMELINE_label")]
        RewindTimeline,
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_SELECT_PLAYLIST_label")]
        SelectPlaylist,
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_SELECT_PLAYLIST_ITEM_label")]
        SelectPlaylistItem,
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_SLIDE_label")]
        TriggerSlideCue,
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_SELECT_MEDIA_PLAYLIST_label")]
        SelectVisualPlaylist,        
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_MEDIA_label")]
        TriggerVisualCue,    
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_SELECT_AUDIO_PLAYLIST_label")]
        SelectAudioPlaylist,        
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_AUDIO_label")]
        TriggerAudioCue, 
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_TOGGLE_PROP_label")]
        ToggleProps,
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_START_TIMER_label")]
        StartTimer,
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_STOP_TIMER_label")]
        StopTimer,
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_RESET_TIMER_label")]
        ResetTimer,
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_MACRO_label")]
        TriggerMacro,
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_CLEAR_ANNOUNCEMENTS_label")]
        ClearAnnouncements,
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_SELECT_MACRO_COLLECTION_label")]
        SelectMacroCollection,
        [LocalizedString("DEVICES_PREFERENCES_MIDI_MAP_SELECT_PROP_COLLECTION_label")]
        SelectPropCollection,
        /// <summary>
        /// These seven API entries carry no LocalizedString attribute, unlike every member above
        /// them, so they have no localized label.
        /// </summary>
        APIStatusMessage,
        APITimers,
        APITimer1Start,
        APITimer1Stop,
        APITimer1Reset,
        APITimer2Start,
        APITimer2Stop
    };

    /// <summary>
    /// Each lookup takes an integer index and returns one resource of its kind: cue playlist,
    /// visual playlist, audio playlist, prop, timer or macro.
    /// </summary>
    public interface IMIDIDataProvider
    {
        Playlist<ProPresenterCue> GetPlaylist(int index);
        VisualPlaylist GetVisualPlaylist(int index);
        AudioPlaylist GetAudioPlaylist(int index);
        IPropCue GetProp(int index);
        TimerData GetTimer(int index);
        ProPresenterMacro GetMacro(int index);
    }

    /// <summary>
    /// Parameterless commands come first; the later ones take an int index or an object of a type
    /// that IMIDIDataProvider returns.
    /// </summary>
    public interface IMIDIExecutor
    {

        void ClearAll();
        void ClearSlide();
        void ClearBackground();
        void ClearAnnouncements();
        void ClearProps();
        void ClearMessages();
        void ClearAudio();
        void TriggerLogo();
        void RestartBackgroundVideo();
        void ToggleVideo();
        void PlayVideo();
        void PauseVideo();
        void GoToNextPlaylistItem();
        void GoToPreviousPlaylistItem();
        void TriggerNextSlide();
        void TriggerPreviousSlide();
        void StartTimeline();
        void PauseTimeline();
        void ResetTimeline();
        /// <summary>
        /// SelectPlaylist and its visual and audio counterparts take the playlist object, while the
        /// item, slide and cue triggers take only an index.
        /// </summary>
        void SelectPlaylist(Playlist<ProPresenterCue> playlist);
        void SelectPlaylistItem(int index);
        void TriggerSlide(int index);
        void SelectVisualPlaylist(VisualPlaylist visualPlaylist);
        void TriggerVisualCue(int index);
        void SelectAudioPlaylist(AudioPlaylist audioPlaylist);
        void TriggerAudioCue(int index);
        void ToggleProp(IPropCue prop);
        /// <summary>
        /// Start, stop and reset each take the TimerData to act on.
        /// </summary>
        void StartTimer(TimerData timer);
        void StopTimer(TimerData timer);
        void ResetTimer(TimerData timer);
        void TriggerMacro(ProPresenterMacro macro);
        /// <summary>
        /// Macro and prop groups are selected by index rather than by object.
        /// </summary>
        void SelectMacroGroup(int index);
        void SelectPropGroup(int index);
        
    }

    /// <summary>
    /// Pairs each MIDIAction with an integer number and raises enumerable-changed notifications for
    /// those pairs.
    /// </summary>
    public interface IMIDIActionMap : INotifyEnumerableChanged<KeyValuePair<MIDIAction, int>>
    {
        /// <summary>
        /// AutoFill takes a starting number; AutoFillBlocks takes none.
        /// </summary>
        void AutoFill(int start);
        void AutoFillBlocks();
        /// <summary>
        /// Returns a sequence rather than one action, because several actions may share the same
        /// note value.
        /// </summary>
        IEnumerable<MIDIAction> GetActions(int noteValue);
        void AssignNumberToMIDIAction(MIDIAction action, int number);
        void LoadMappings(IEnumerable<KeyValuePair<MIDIAction, int>> mappings);
    }
    /// <summary>
    /// Single entry point that takes the action and an int index.
    /// </summary>
    public interface IMIDIActionHandler
    {
        void Handle(MIDIAction action, int index);
    }
}
