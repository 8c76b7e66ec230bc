/*
 * Controls per-document timeline playback, recording and scrubbing, keyed by IDocumentCue, and
 * publishes TimelineStatus through StatusUpdated. TryRegisterTimelineAsync reports whether a cue's
 * timeline was registered, and the transport calls themselves are synchronous.
 */
using Pro.Common.Time;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using System;
using System.Threading.Tasks;

namespace ProPresenter.Controller;

public interface ITimelineManager
{
	event Action<TimelineStatus> StatusUpdated;

	void EndScrub(TimeSlice time, IDocumentCue documentCue);
	Task<TimedPlaybackStatus> GetCurrentStatusAsync(IDocumentCue document);

	/// <summary>
	/// Returns the stopped and looping flags together with the duration in a single call.
	/// </summary>
	public (bool isStopped, bool isLooping, TimeSlice duration) GetInfo(IDocumentCue cue);

	void JumpToTime(TimeSlice time, IDocumentCue documentCue);

	void Pause(IDocumentCue documentCue);

	void Play(IDocumentCue documentCue, TimeSlice? initialTime = null);

	void Reset(IDocumentCue documentCue);

	void StartRecording(IDocumentCue documentCue);

	/// <summary>
	/// Scrubbing is bracketed by StartScrub and EndScrub, and both calls carry a time.
	/// </summary>
	void StartScrub(TimeSlice time, IDocumentCue documentCue);

	Task StopTheActiveRecordingAsync(IDocumentCue except);

	void StopRecording(IDocumentCue documentCue);

	Task<bool> TryRegisterTimelineAsync(IDocumentCue cue);

}
