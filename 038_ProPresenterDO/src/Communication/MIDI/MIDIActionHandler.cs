/*
 * Turns a decoded MIDI action and its numeric argument into at most one call on an IMIDIExecutor.
 * Handle switches on the action. Clear and transport actions call a parameterless executor method
 * and ignore the index. Cue and group actions forward the index unchanged. Playlist, prop, timer
 * and macro actions first resolve the index to an object through the IMIDIDataProvider, then pass
 * that object on. The only state is the two collaborators fixed at construction.
 */
using System;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Macros;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Props;
using ProPresenter.DO.Timer;

namespace ProPresenter.DO.Communication.MIDI
{
    public class MIDIActionHandler : IMIDIActionHandler
    {
        /// <summary>
        /// Handle makes at most one executor call per action and reads no result back from it.
        /// </summary>
        private readonly IMIDIExecutor _executor;
        private readonly IMIDIDataProvider _dataProvider;

        /// <summary>
        /// Omitting the provider uses a parameterless MIDIDataProvider, so lookups go against the
        /// shared DataVault collections.
        /// </summary>
        public MIDIActionHandler(IMIDIExecutor executor, IMIDIDataProvider dataProvider = null)
        {
            _executor = executor;
            _dataProvider = dataProvider ?? new MIDIDataProvider();
        }

        /// <summary>
        /// index matters only for lookup, cue and group actions; clear and transport actions ignore
        /// it, so any value works for them.
        /// </summary>
        public void Handle(MIDIAction action, int index)
        {
            switch (action)
            {
                case MIDIAction.ClearAll:
                    _executor.ClearAll();
                    break;

                case MIDIAction.ClearSlide:
                    _executor.ClearSlide();
                    break;

                case MIDIAction.ClearBackground:
                    _executor.ClearBackground();
                    break;

                case MIDIAction.ClearAnnouncements:
                    _executor.ClearAnnouncements();
                    break;

                case MIDIAction.ClearProps:
                    _executor.ClearProps();
                    break;

                case MIDIAction.ClearMessages:
                    _executor.ClearMessages();
                    break;

                case MIDIAction.ClearAudio:
                    _executor.ClearAudio();
                    break;

                case MIDIAction.ShowLogo:
                    _executor.TriggerLogo();
                    break;

                // Some action names map to differently named executor calls: this one restarts the
                // background video, StopTimeline pauses and RewindTimeline resets.
                case MIDIAction.GoToVideoBeginning:
                    _executor.RestartBackgroundVideo();
                    break;

                case MIDIAction.PlayPauseVideo:
                    _executor.ToggleVideo();
                    break;

                case MIDIAction.PlayVideo:
                    _executor.PlayVideo();
                    break;

                case MIDIAction.PauseVideo:
                    _executor.PauseVideo();
                    break;

                case MIDIAction.NextPlaylistItem:
                    _executor.GoToNextPlaylistItem();
                    break;

                case MIDIAction.PreviousPlaylistItem:
                    _executor.GoToPreviousPlaylistItem();
                    break;

                case MIDIAction.NextSlide:
                    _executor.TriggerNextSlide();
                    break;

                case MIDIAction.PreviousSlide:
                    _executor.TriggerPreviousSlide();
                    break;

                case MIDIAction.StartTimeline:
                    _executor.StartTimeline();
                    break;

                case MIDIAction.StopTimeline:
                    _executor.PauseTimeline();
                    break;

                case MIDIAction.RewindTimeline:
                    _executor.ResetTimeline();
                    break;

                // The provider gives null for an out-of-range index or an entry of another
                // playlist type, and the result is handed over as returned.
                case MIDIAction.SelectPlaylist:
                    _executor.SelectPlaylist(_dataProvider.GetPlaylist(index));
                    break;

                // The raw index goes to the executor with no provider lookup, as for slide, visual
                // and audio cue triggers.
                case MIDIAction.SelectPlaylistItem:
                    _executor.SelectPlaylistItem(index);
                    break;

                case MIDIAction.TriggerSlideCue:
                    _executor.TriggerSlide(index);
                    break;

                case MIDIAction.SelectVisualPlaylist:
                    _executor.SelectVisualPlaylist(_dataProvider.GetVisualPlaylist(index));
                    break;

                case MIDIAction.TriggerVisualCue:
                    _executor.TriggerVisualCue(index);
                    break;

                case MIDIAction.SelectAudioPlaylist:
                    _executor.SelectAudioPlaylist(_dataProvider.GetAudioPlaylist(index));
                    break;

                case MIDIAction.TriggerAudioCue:
                    _executor.TriggerAudioCue(index);
                    break;

                // A null lookup, e.g. an index past the end of the current prop list, drops the
                // action silently; timers and macros follow the same pattern.
                case MIDIAction.ToggleProps:
                    IPropCue prop = _dataProvider.GetProp(index);
                    if (prop != null)
                    {
                        _executor.ToggleProp(prop);
                    }
                    break;

                // Each timer action does its own lookup, so index 2 resolves to the provider's
                // third timer at the moment the message is handled.
                case MIDIAction.StartTimer:
                    TimerData startTimer = _dataProvider.GetTimer(index);
                    if (startTimer is not null)
                    {
                        _executor.StartTimer(startTimer);
                    }
                    break;

                case MIDIAction.StopTimer:
                    TimerData stopTimer = _dataProvider.GetTimer(index);
                    if (stopTimer is not null)
                    {
                        _executor.StopTimer(stopTimer);
                    }
                    break;

                case MIDIAction.ResetTimer:
                    TimerData resetTimer = _dataProvider.GetTimer(index);
                    if (resetTimer is not null)
                    {
                        _executor.ResetTimer(resetTimer);
                    }
                    break;

                case MIDIAction.TriggerMacro:
                    ProPresenterMacro macro = _dataProvider.GetMacro(index);
                    if (macro is not null)
                    {
                        _executor.TriggerMacro(macro);
                    }
                    break;

                // Collection selection forwards the index unresolved, like the cue triggers.
                case MIDIAction.SelectMacroCollection:
                    _executor.SelectMacroGroup(index);
                    break;

                case MIDIAction.SelectPropCollection:
                    _executor.SelectPropGroup(index);
                    break;

                // Any action without a case above, including an integer cast to MIDIAction that
                // names no member, throws NotSupportedException to the caller.
                default:
                    throw new NotSupportedException();
            }
        }
    }
}
