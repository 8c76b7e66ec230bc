/*
 * Carries out incoming MIDI commands by forwarding each one to the core manager, a triggering
 * service created for the MIDI source, or the timeline manager. The only state it keeps is whether
 * background video is playing, taken from the manager's transport status event and used by
 * ToggleVideo. Selection methods keep the current selection when given null or an index that finds
 * nothing, and index-based triggers do nothing when the index is out of range or nothing is
 * active. Timeline commands act on the active playlist item only when it is a document cue.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Pro.Common.Time;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Communication.MIDI;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Macros;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Props;
using ProPresenter.DO.Timer;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Triggering.Types;

namespace ProPresenter.Controller.Outputs.Communication
{
    public class MIDIExecutor : IMIDIExecutor
    {
        #region -- Dependencies --

        private readonly ICoreManager _manager;
        private readonly ITimelineManager _timelineManager;
        /// <summary>
        /// Created once with TriggerSource.MIDI, so every trigger sent through it is tagged as
        /// coming from MIDI.
        /// </summary>
        private readonly ITriggering _service;

        #endregion

        #region -- MIDI State --

        /// <summary>
        /// Holds the last reported status from whichever resource raised TransportStatusChanged,
        /// not only the presentation background.
        /// </summary>
        private bool _isVideoPlaying;

        #endregion

        #region -- Public Constructors --

        public MIDIExecutor(ICoreManager manager, ITriggeringFactory triggeringFactory, ITimelineManager timelineManager)
        {
            this._manager = manager;
            this._timelineManager = timelineManager;
            this._service = triggeringFactory.Create(TriggerSource.MIDI);

            // Subscribing here keeps _isVideoPlaying current from construction on, which
            // ToggleVideo depends on.
            this._manager.TransportStatusChanged += HandleTransportStatus;
        }

        private void HandleTransportStatus(ResourceAddress resource, ProTransportStatus status)
        {
            _isVideoPlaying = status.IsPlaying;
        }

        #endregion

        #region -- Public Command Methods --

        #region -- Clears --

        public void ClearAll()
        {
            _manager.ClearAll();
        }

        public void ClearSlide()
        {
            _service.ClearSlide();
        }

        public void ClearBackground()
        {
            _service.ClearBackground();
        }

        public void ClearAnnouncements()
        {
            _service.ClearAnnouncement();
        }

        public void ClearProps()
        {
            _service.ClearProps();
        }

        public void ClearMessages()
        {
            _service.ClearMessages();
        }

        public void ClearAudio()
        {
            _service.ClearAudio();
        }

        #endregion

        #region -- Logo Trigger --

        public void TriggerLogo()
        {
           _manager.TriggerLogo();
        }

        #endregion

        #region -- Background Media Control --

        /// <summary>
        /// Only moves the background to time zero; the playing or paused state is left as it is.
        /// </summary>
        public void RestartBackgroundVideo()
        {
            _manager.SetPresentationBackgroundPos(TimeSlice.Zero);
        }

        /// <summary>
        /// Chooses by the last transport status: if it reported playing, this pauses; otherwise it
        /// plays.
        /// </summary>
        public void ToggleVideo()
        {
            (_isVideoPlaying ? new Action(PauseVideo) : new Action(PlayVideo))();
        }

        public void PlayVideo()
        {
            _manager.PlayPresentationBackground();
        }

        public void PauseVideo()
        {
            _manager.PausePresentationBackground();
        }

        #endregion

        #region -- Playlist Controls --

        /// <summary>
        /// When NextPresentation is null, TrySelectPlaylistItem keeps the current item, so the end
        /// of the playlist is a no-op.
        /// </summary>
        public void GoToNextPlaylistItem()
        {
            TrySelectPlaylistItem(_manager.NextPresentation);
        }

        public void GoToPreviousPlaylistItem()
        {
            TrySelectPlaylistItem(_manager.PreviousPresentation);
        }

        #endregion

        #region -- Trigger Slide Methods --

        public void TriggerNextSlide()
        {
            _service.TriggerNextSlide();
        }

        public void TriggerPreviousSlide()
        {
            _service.TriggerPreviousSlide();
        }

        #endregion

        #region -- Timeline Execution --

        /// <summary>
        /// The second argument is passed as its default value.
        /// </summary>
        public void StartTimeline()
        {
            if (!TryGetActiveTimeline(out var document))
            {
                return;
            }

            _timelineManager.Play(document, default);
        }

        public void PauseTimeline()
        {
            if (!TryGetActiveTimeline(out var document))
            {
                return;
            }

            _timelineManager.Pause(document);
        }

        public void ResetTimeline()
        {
            if (!TryGetActiveTimeline(out var document))
            {
                return;
            }

            _timelineManager.Reset(document);
        }

        #endregion

        #region -- Playlist Selection --

        /// <summary>
        /// A null playlist leaves the active library playlist unchanged.
        /// </summary>
        public void SelectPlaylist(Playlist<ProPresenterCue> playlist)
        {
            _manager.ActiveLibraryPlaylist = playlist ?? _manager.ActiveLibraryPlaylist;
        }

        /// <summary>
        /// The index counts only visible items: for items A, hidden B, C, index 1 selects C. An
        /// index past the visible items, or no active playlist, gives null and keeps the current
        /// item.
        /// </summary>
        public void SelectPlaylistItem(int index)
        {
            var cue = _manager.ActiveLibraryPlaylist?.Where(p => !p.IsHidden).ElementAtOrDefault(index);
            TrySelectPlaylistItem(cue);
        }

        #endregion

        #region -- Playlist Execution --

        /// <summary>
        /// The index is into the active arrangement's arranged cues; no document cue, no
        /// arrangement or an out-of-range index means nothing is triggered.
        /// </summary>
        public void TriggerSlide(int index)
        {
            var document = GetActiveDocument();
            var cue = document?.DocumentAction?.ActiveArrangement?.ArrangedCues.ElementAtOrDefault(index);

            if (cue is null)
            {
                return;
            }

            _service.TriggerSlide(cue, null);
        }

        #endregion

        #region -- Visual Playlist --

        public void SelectVisualPlaylist(VisualPlaylist visualPlaylist)
        {
            _manager.ActiveVisualPlaylist = visualPlaylist ?? _manager.ActiveVisualPlaylist;
        }

        /// <summary>
        /// Unlike SelectPlaylistItem, the index here counts every cue in the visual playlist,
        /// hidden or not, and the list is passed along with the cue as a media bin trigger.
        /// </summary>
        public void TriggerVisualCue(int index)
        {
            var list = _manager.ActiveVisualPlaylist;
            var cue = list?.ElementAtOrDefault(index);

            if (cue is null)
            {
                return;
            }

            _service.TriggerBackground(cue, list, CueLocation.MediaBin);
        }

        #endregion

        #region -- Audio Playlist --

        public void SelectAudioPlaylist(AudioPlaylist audioPlaylist)
        {
            _manager.ActiveAudioPlaylist = audioPlaylist ?? _manager.ActiveAudioPlaylist;
        }

        /// <summary>
        /// Same indexing as TriggerVisualCue, but the cue goes out as an audio bin trigger.
        /// </summary>
        public void TriggerAudioCue(int index)
        {
            var list = _manager.ActiveAudioPlaylist;
            var cue = list?.ElementAtOrDefault(index);

            if (cue is null)
            {
                return;
            }

            _service.TriggerAudio(cue, list, CueLocation.AudioBin);
        }

        #endregion

        #region -- Prop Trigger --

        /// <summary>
        /// PropTrigger.MIDI marks the toggle as coming from MIDI.
        /// </summary>
        public void ToggleProp(IPropCue prop)
        {
            _service.ToggleProp(prop, PropTrigger.MIDI);
        }

        #endregion

        #region -- Timer Action --

        /// <summary>
        /// The three timer commands differ only in TimerActionType; the remaining arguments are
        /// always default and false.
        /// </summary>
        public void StartTimer(TimerData timer)
        {
            _service.TriggerTimerAction(timer, TimerActionType.Start, default, false);
        }

        public void StopTimer(TimerData timer)
        {
            _service.TriggerTimerAction(timer, TimerActionType.Stop, default, false);
        }

        public void ResetTimer(TimerData timer)
        {
            _service.TriggerTimerAction(timer, TimerActionType.Reset, default, false);
        }

        #endregion

        #region -- Macro Trigger --

        public void TriggerMacro(ProPresenterMacro macro)
        {
            _service.TriggerMacro(macro);
        }

        #endregion

        #region -- Setting Groups --

        /// <summary>
        /// The index is passed unchanged; range handling is left to ChangeActiveMacroGroup.
        /// </summary>
        public void SelectMacroGroup(int index)
        {
            _manager.ChangeActiveMacroGroup(index);
        }

        public void SelectPropGroup(int index)
        {
            _manager.ChangeActivePropGroup(index);
        }

        #endregion

        #endregion

        #region -- Private Methods --

        /// <summary>
        /// Null keeps the current active item, so callers can pass a lookup that found nothing.
        /// </summary>
        private void TrySelectPlaylistItem(ProPresenterCue? cue)
        {
            _manager.ActivePlaylistItem = cue ?? _manager.ActivePlaylistItem;
        }

        /// <summary>
        /// Returns null when the active item is not a document cue, which makes timeline and slide
        /// commands no-ops.
        /// </summary>
        private IDocumentCue? GetActiveDocument()
        {
            return _manager.ActivePlaylistItem as IDocumentCue;
        }

        /// <summary>
        /// NotNullWhen(true) lets callers use document without a null check once this returns true.
        /// </summary>
        private bool TryGetActiveTimeline([NotNullWhen(true)] out IDocumentCue? document)
        {
            document = GetActiveDocument();
            return document is not null;
        }

        #endregion
    }
}
