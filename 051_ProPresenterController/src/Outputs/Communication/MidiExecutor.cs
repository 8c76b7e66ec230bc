/*
 * Turns MIDI commands into actions on the core manager, a timeline manager and a triggering
 * service created for the MIDI source. Clear, trigger and toggle commands forward straight to one
 * of these, and select commands set the manager's active playlist, item or group. Index-based
 * commands look items up with ElementAtOrDefault, so an index out of range does nothing. Select
 * commands given null keep the current selection. The only local state is a playing flag, updated
 * from transport events, that ToggleVideo reads.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Pro.Common.Time;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.Service;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Communication.MIDI;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Macros;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Props;
using ProPresenter.DO.Timer;
using ProPresenter.Controller.Triggering;
namespace ProPresenter.Controller.Outputs.Communication;

/// <summary>
/// Connects MIDI commands from devices to core functionality.
/// </summary>
public class MIDIExecutor
	: IMIDIExecutor
{
	private readonly ICoreManager _manager;
	private readonly ITimelineManager _timelineManager;
	/// <summary>
	/// Created once with TriggerSource.MIDI; slide, background, audio, prop, timer, macro and most
	/// clear commands go through it.
	/// </summary>
	private readonly ITriggering _service;

	/// <summary>
	/// False until the first TransportStatusChanged event arrives.
	/// </summary>
	private bool _isVideoPlaying;

	public MIDIExecutor(ICoreManager manager, ITriggeringFactory triggeringFactory, ITimelineManager timelineManager)
	{
		_manager = manager;
		_timelineManager = timelineManager;
		_service = triggeringFactory.Create(TriggerSource.MIDI)!;

		_manager.TransportStatusChanged += (_, t) => _isVideoPlaying = t.IsPlaying;
	}

	public void ClearAll() => _manager.ClearAll();
	public void ClearSlide() => _service.ClearSlide();
	public void ClearBackground() => _service.ClearBackground();
	public void ClearAnnouncements() => _service.ClearAnnouncement();
	public void ClearProps() => _service.ClearProps();
	public void ClearMessages() => _service.ClearMessages();
	public void ClearAudio() => _service.ClearAudio();
	public void TriggerLogo() => _manager.TriggerLogo();
	public void RestartBackgroundVideo() => _manager.SetPresentationBackgroundPos(TimeSlice.Zero);
	/// <summary>
	/// Pauses when the cached flag says playing, otherwise plays; with no transport event yet
	/// received, this plays.
	/// </summary>
	public void ToggleVideo() => (_isVideoPlaying ? (System.Action)PauseVideo : PlayVideo)();
	public void PlayVideo() => _manager.PlayPresentationBackground();
	public void PauseVideo() => _manager.PausePresentationBackground();

	/// <summary>
	/// When the manager has no next or previous presentation, the null result leaves the active
	/// item unchanged.
	/// </summary>
	public void GoToNextPlaylistItem() => TrySelectPlaylistItem(_manager.NextPresentation);
	public void GoToPreviousPlaylistItem() => TrySelectPlaylistItem(_manager.PreviousPresentation);
	public void TriggerNextSlide() => _service.TriggerNextSlide();
	public void TriggerPreviousSlide() => _service.TriggerPreviousSlide();

	public void StartTimeline()
	{
		if (TryGetActiveTimeline(out var doc))
		{
			_timelineManager.Play(doc);
		}
	}

	public void PauseTimeline()
	{
		if (TryGetActiveTimeline(out var doc))
		{
			_timelineManager.Pause(doc);
		}
	}

	public void ResetTimeline()
	{
		if (TryGetActiveTimeline(out var doc))
		{
			_timelineManager.Reset(doc);
		}
	}

	public void SelectPlaylist(Playlist<ProPresenterCue> playlist) => _manager.ActiveLibraryPlaylist = playlist ?? _manager.ActiveLibraryPlaylist;
	/// <summary>
	/// The index counts only visible items, e.g. items A, hidden B, C with index 1 selects C.
	/// </summary>
	public void SelectPlaylistItem(int index) => TrySelectPlaylistItem(_manager.ActiveLibraryPlaylist?.Where(p => !p.IsHidden).ElementAtOrDefault(index));
	public void TriggerSlide(int index)
	{
		// Any null along active item, document action, active arrangement, or an index past the
		// arranged cues, triggers nothing.
		if (GetActiveDocument()?.DocumentAction?.ActiveArrangement?.ArrangedCues.ElementAtOrDefault(index) is {} arangedCue)
		{
			_service.TriggerSlide(arangedCue);
		}
	}

	public void SelectVisualPlaylist(VisualPlaylist visualPlaylist) => _manager.ActiveVisualPlaylist = visualPlaylist ?? _manager.ActiveVisualPlaylist;
	public void TriggerVisualCue(int index)
	{
		// Read once so the same playlist is both searched and passed to the trigger.
		VisualPlaylist? visualPlaylist = _manager.ActiveVisualPlaylist;
		if (visualPlaylist?.ElementAtOrDefault(index) is {} cue)
		{
			_service.TriggerBackground(cue, visualPlaylist, CueLocation.MediaBin);
		}
	}

	public void SelectAudioPlaylist(AudioPlaylist audioPlaylist) => _manager.ActiveAudioPlaylist = audioPlaylist ?? _manager.ActiveAudioPlaylist;
	public void TriggerAudioCue(int index)
	{
		AudioPlaylist? audioPlaylist = _manager.ActiveAudioPlaylist;
		if (audioPlaylist?.ElementAtOrDefault(index) is {} cue)
		{
			_service.TriggerAudio(cue, audioPlaylist, CueLocation.AudioBin);
		}
	}

	public void ToggleProp(IPropCue prop) => _service.ToggleProp(prop);
	public void StartTimer(TimerData timer) => _service.TriggerTimerAction(timer, TimerActionType.Start);
	public void StopTimer(TimerData timer) => _service.TriggerTimerAction(timer, TimerActionType.Stop);
	public void ResetTimer(TimerData timer) => _service.TriggerTimerAction(timer, TimerActionType.Reset);

	public void TriggerMacro(ProPresenterMacro macro) => _service.TriggerMacro(macro);

	public void SelectMacroGroup(int index) => _manager.ChangeActiveMacroGroup(index);
	public void SelectPropGroup(int index) => _manager.ChangeActivePropGroup(index);

	/// <summary>
	/// A null cue keeps the current item rather than clearing it.
	/// </summary>
	private void TrySelectPlaylistItem(ProPresenterCue? cue) => _manager.ActivePlaylistItem = cue ?? _manager.ActivePlaylistItem;

	private IDocumentCue? GetActiveDocument() => _manager.ActivePlaylistItem as IDocumentCue;

	/// <summary>
	/// The timeline commands act only when the active playlist item is a document cue; otherwise
	/// they do nothing.
	/// </summary>
	private bool TryGetActiveTimeline([NotNullWhen(true)] out IDocumentCue? document)
	{
		document = GetActiveDocument();
		return document is not null;
	}
}
