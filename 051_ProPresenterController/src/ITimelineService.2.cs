/*
 * Runs handle-based timeline sessions: CreateSessionAsync returns a TriggerHandle for a document,
 * and the playback, record, scrub, duration, loop, item and status calls take that handle until
 * DestroySessionAsync. UpdateStatus reports each status paired with its handle. StopRequested and
 * StopTimeline work per OutputDestination rather than per handle.
 */
using Pro.Common.Time;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ProPresenter.Controller;

public interface ITimelineService
{
	public IEnumerable<TriggerHandle> ActiveSessions { get; }

	event Action<(TriggerHandle handle, TimedPlaybackStatus status)> UpdateStatus;

	event Action<OutputDestination> StopRequested;

	Task<TriggerHandle> CreateSessionAsync(IDocumentCue document);

	Task DestroySessionAsync(TriggerHandle handle);

	Task PlayAsync(TriggerHandle handle);

	/// <summary>
	/// Recording is switched by the flag rather than split into separate start and stop calls.
	/// </summary>
	Task RecordAsync(TriggerHandle handle, bool isRecording);

	Task PauseAsync(TriggerHandle handle);

	Task ResetAsync(TriggerHandle handle);

	Task JumpToTimeAsync(TriggerHandle handle, TimeSlice time);

	Task StartScrubAsync(TriggerHandle handle, TimeSlice time);

	Task EndScrubAsync(TriggerHandle handle, TimeSlice time);

	/// <summary>
	/// Duration and item updates take both the document cue and the session handle.
	/// </summary>
	Task SetDurationAsync(IDocumentCue documentCue, TriggerHandle handle);

	Task SetToLoopAsync(TriggerHandle handle, bool shouldLoop);

	Task UpdateItemsAsync(IDocumentCue document, TriggerHandle handle);

	Task<TimedPlaybackStatus> GetStatusAsync(TriggerHandle handle);

	void StopTimeline(OutputDestination destination);
}
