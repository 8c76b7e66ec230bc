/*
 * Tracks timecode playback through one active session handle and exposes status, settings and
 * polling state with change notification. Sessions are created from timecode items, updated with
 * new items and destroyed through async calls. Polling has its own start and stop calls, and
 * IsPolling reports which state it is in.
 */
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Timecode;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;

namespace ProPresenter.Controller;

public interface ITimecodeService : INotifyPropertyChanged
{
	public TriggerHandle ActiveSessionHandle { get; }

	public TimedPlaybackStatus CurrentTimecodePlaybackStatus { get; }

	public ITimecodeSettings ActiveTimecodeSettings { get; }

	public bool IsPolling { get; }

	public void StartTimecodePolling();

	public void StopTimecodePolling();

	public Task CreateTimecodePlaybackSessionAsync(IEnumerable<TimecodeItem> items);

	public Task DestroyTimecodePlaybackSessionAsync();

	public Task UpdateSessionSequenceItemsAsync(IEnumerable<TimecodeItem> items);

	/// <summary>
	/// Capture start and stop form a pair of async calls with no arguments.
	/// </summary>
	public Task TimecodeCaptureStartAsync();

	public Task TimecodeCaptureStopAsync();

	public Task UpdateTimecodeSettingsAsync(TimedPlayback proto);

	/// <summary>
	/// A single flag both engages and disengages, so one method covers both directions.
	/// </summary>
	public Task Engage(bool engage);

	public TimecodeInformation GetTimecodeInformation();

	public bool CanFollow(IDocumentCue document);
}
