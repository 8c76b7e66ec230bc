/*
 * Contract for timed playback sessions built from document cues, where each session is identified
 * by a trigger handle. A caller creates a session, then drives it with play, record, pause, reset,
 * jump, scrub, loop and update calls, and finally destroys it.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ProPresenter.DO;
using Pro.Common.Time;
using ProPresenterCore.ProCore.Interop.Triggering.Types;

namespace ProPresenter.Controller;

public interface ITimelineService
{
	IEnumerable<TriggerHandle> ActiveSessions { get; }
	/// <summary>
	/// Returns the handle that every other per-session method in this interface takes.
	/// </summary>
	Task<TriggerHandle> CreateSessionAsync(DO.Cues.IDocumentCue document);
	Task DestroySessionAsync(TriggerHandle handle);
	Task PlayAsync(TriggerHandle handle);
	Task RecordAsync(TriggerHandle handle, bool isRecording);
	Task PauseAsync(TriggerHandle handle);
	Task ResetAsync(TriggerHandle handle);
	Task JumpToTimeAsync(TriggerHandle handle, TimeSlice time);

	/// <summary>
	/// Scrubbing comes as a start and end pair, and each call carries the time at that point.
	/// </summary>
	Task StartScrubAsync(TriggerHandle handle, TimeSlice time);
	Task EndScrubAsync(TriggerHandle handle, TimeSlice time);
	Task SetDurationAsync(DO.Cues.IDocumentCue documentCue, TriggerHandle handle);
	Task SetToLoopAsync(TriggerHandle handle, bool shouldLoop);
	Task UpdateItemsAsync(DO.Cues.IDocumentCue document, TriggerHandle handle);
	Task<TimedPlaybackStatus> GetStatusAsync(TriggerHandle handle);

	void StopTimeline(OutputDestination destination);
	/// <summary>
	/// Status updates arrive as a handle and status pair, while StopRequested carries only an
	/// output destination.
	/// </summary>
	event System.Action<(TriggerHandle handle, TimedPlaybackStatus status)> UpdateStatus;
	event System.Action<OutputDestination> StopRequested;
}
