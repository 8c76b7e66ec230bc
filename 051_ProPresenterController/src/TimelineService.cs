/*
 * Runs cue timelines through a timed-playback repository. CreateSessionAsync turns a document
 * cue's timeline into a TimedPlayback request; when the repository returns a handle, it stores
 * that handle as active and switches polling on. The control commands (play, pause, record, reset,
 * jump, scrub, duration, loop and sequence updates) all go through UpdateTimelineAsync, which
 * ignores the invalid handle. While polling is on, each WPF render frame schedules
 * PollStatusAsync, which asks for every active session's status and raises UpdateStatus.
 * Destroying a session that leaves the active list empty switches polling off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Media;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Time;
using Pro.DO.Storage;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.Controller.Repos;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Presentation;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Triggering.Types;

namespace ProPresenter.Controller;

[Disposable]
public partial class TimelineService : ITimelineService {
	/// <summary>
	/// Raised once per active session on each poll pass, and also by ResetAsync with a zeroed
	/// Stopped status.
	/// </summary>
	public event Action<(TriggerHandle handle, TimedPlaybackStatus status)> UpdateStatus;

	/// <summary>
	/// StopTimeline only raises this event; the service itself stops nothing.
	/// </summary>
	public event Action<OutputDestination> StopRequested;

	/// <summary>
	/// Set when a session is created and cleared when a destroy leaves no active sessions;
	/// OnRendering reads it on every frame.
	/// </summary>
	bool _runCorePolling;

	/// <summary>
	/// Holds only non-null handles from the repository, in creation order, which is also the
	/// polling order.
	/// </summary>
	readonly List<TriggerHandle> _activeSession = [];

	/// <summary>
	/// Stops polls from overlapping, because render frames can arrive before a full pass of awaited
	/// status queries has finished.
	/// </summary>
	bool _isPollInFlight;

	readonly ITimedPlaybackRepository _timedPlaybackRepository;

	readonly IAsyncExecutor _asyncExecutor;

	public IEnumerable<TriggerHandle> ActiveSessions => _activeSession;

	public TimelineService(ITimedPlaybackRepository timedPlaybackRepository, IAsyncExecutor asyncExecutor) {
		_timedPlaybackRepository = timedPlaybackRepository;
		_asyncExecutor = asyncExecutor;

		// Ties polling to the WPF frame rate, since OnRendering is the only place polls are
		// started.
		CompositionTarget.Rendering += OnRendering;
	}

	/// <summary>
	/// Returns TriggerHandle.Invalid when the cue has no timeline or the repository returns null,
	/// so every later command on that handle does nothing.
	/// </summary>
	public async Task<TriggerHandle> CreateSessionAsync(IDocumentCue document) {
		var timeline = document.GetTimeline();
		if (timeline == null) {
			return TriggerHandle.Invalid;
		}

		// ToSequenceItem gives null for each item when the cue has no presentation, and NonNull
		// drops those items, so such a cue yields an empty sequence.
		var timedPlayback = new TimedPlayback {
			Sequence = new TimedPlayback.Types.Sequence {
				Sequence_ = {
					timeline.Select(i => ToSequenceItem(i, document))
						.NonNull(),
				},
				ContentDestination = document.DocumentAction.Destination.ToProtoDestination(),
				Playlist = document.PlaylistParent?.ProtoSerialize()
			},
			Timing = new TimedPlayback.Types.Timing {
				Internal = new TimedPlayback.Types.Timing.Types.Internal {
					Duration = timeline.Duration.TotalSeconds,
					ShouldLoop = timeline.IsSetToLoop
				}
			},
		};

		var presentationSerialized = document.DocumentAction?.Presentation?.Serialize();
		if (presentationSerialized != null) {
			timedPlayback.Sequence.Presentations.Add(presentationSerialized);
		}

		var handle = await _timedPlaybackRepository.CreateTimedPlaybackSessionAsync(timedPlayback);
		if (handle == null) {
			handle = TriggerHandle.Invalid;
		} else {
			// The first successful session starts polling on the next render frame.
			_activeSession.Add(handle);
			_runCorePolling = true;
		}
		return handle;
	}

	public async Task DestroySessionAsync(TriggerHandle handle) {
		// Removing an unknown handle changes nothing, but the emptiness check and the repository
		// destroy still run.
		_activeSession.Remove(handle);
		if (_activeSession.Empty()) {
			_runCorePolling = false;
		}
		await _timedPlaybackRepository.DestroyTimedPlaybackSessionAsync(handle);
	}

	public async Task PlayAsync(TriggerHandle handle) {
		await UpdateTimelineAsync(handle, new TimedPlayback.Types.Update {
			Play = new TimedPlayback.Types.Update.Types.Play(),
		});
	}

	public async Task RecordAsync(TriggerHandle handle, bool isRecording) {
		await UpdateTimelineAsync(handle, new TimedPlayback.Types.Update {
			Record = new TimedPlayback.Types.Update.Types.Record {
				IsRecording = isRecording,
			}
		});
	}

	public async Task PauseAsync(TriggerHandle handle) {
		await UpdateTimelineAsync(handle, new TimedPlayback.Types.Update {
			Pause = new TimedPlayback.Types.Update.Types.Pause(),
		});
	}

	public async Task ResetAsync(TriggerHandle handle) {
		await UpdateTimelineAsync(handle, new TimedPlayback.Types.Update {
			Reset = new TimedPlayback.Types.Update.Types.Reset(),
		});

		// Reports Stopped right away instead of waiting for the next poll; this also fires for the
		// invalid handle, because the update call simply returns.
		UpdateStatus?.Invoke((handle, new TimedPlaybackStatus(0, TimedPlaybackState.Stopped, 0)));
	}

	public async Task JumpToTimeAsync(TriggerHandle handle, TimeSlice time) {
		await UpdateTimelineAsync(handle, new TimedPlayback.Types.Update {
			JumpToTime = new TimedPlayback.Types.Update.Types.JumpToTime {
				Time = (time.Hours + time.Minutes + time.Seconds == 0 ? 0 : time.TotalSeconds)
			},
		});
	}

	public async Task StartScrubAsync(TriggerHandle handle, TimeSlice time) {
		await UpdateTimelineAsync(handle, new TimedPlayback.Types.Update {
			StartScrub = new TimedPlayback.Types.Update.Types.StartScrub {
				Time = (time.Hours + time.Minutes + time.Seconds == 0 ? 0 : time.TotalSeconds)
			},
		});
	}

	public async Task EndScrubAsync(TriggerHandle handle, TimeSlice time) {
		await UpdateTimelineAsync(handle, new TimedPlayback.Types.Update {
			EndScrub = new TimedPlayback.Types.Update.Types.EndScrub {
				Time = (time.Hours + time.Minutes + time.Seconds == 0 ? 0 : time.TotalSeconds)
			},
		});
	}

	/// <summary>
	/// Resends the items before the duration so the sequence and its length are changed together; a
	/// null cue or a cue with no timeline returns before either update is sent.
	/// </summary>
	public async Task SetDurationAsync(IDocumentCue? documentCue, TriggerHandle handle) {
		var timeline = documentCue?.GetTimeline();
		if (timeline == null) {
			return;
		}

		var start = timeline.Duration;

		await UpdateItemsAsync(documentCue, handle);
		await UpdateTimelineAsync(handle, new TimedPlayback.Types.Update {
			Duration = new TimedPlayback.Types.Update.Types.Duration {
				Duration_ = start.TotalSeconds,
			}
		});
	}

	public async Task SetToLoopAsync(TriggerHandle handle, bool shouldLoop) {
		await UpdateTimelineAsync(handle, new TimedPlayback.Types.Update {
			Loop = new TimedPlayback.Types.Update.Types.Loop {
				Loop_ = shouldLoop,
			},
		});
	}

	/// <summary>
	/// Builds the same sequence as CreateSessionAsync but sends it as an UpdateSequence, without
	/// timing data.
	/// </summary>
	public async Task UpdateItemsAsync(IDocumentCue? document, TriggerHandle handle) {
		var timeline = document?.GetTimeline();
		if (timeline == null) {
			return;
		}

		var update = new TimedPlayback.Types.Update {
			UpdateSequence = new TimedPlayback.Types.Sequence {
				Sequence_ = {
					timeline.Select(i => ToSequenceItem(i, document))
						.NonNull()
				},
				ContentDestination = document.DocumentAction.Destination.ToProtoDestination(),
				Playlist = document.PlaylistParent?.ProtoSerialize()
			},
		};

		var presentationSerialized = document.DocumentAction?.Presentation?.Serialize();
		if (presentationSerialized != null) {
			update.UpdateSequence.Presentations.Add(presentationSerialized);
		}
		await UpdateTimelineAsync(handle, update);
	}

	public void StopTimeline(OutputDestination destination) {
		StopRequested?.Invoke(destination);
	}

	public void OnRendering(object? sender, EventArgs e) {
		if (_runCorePolling) {
			// The poll is handed to the executor without being awaited; the in-flight flag then
			// skips the frames that arrive while it runs.
			_asyncExecutor.ExecuteAsync(() => PollStatusAsync());
		}
	}

	async Task PollStatusAsync() {
		if (_isPollInFlight) {
			return; // Another poll is active, back down
		}

		_isPollInFlight = true;

		try {
			// Takes a copy so that sessions created or destroyed during the awaits below cannot
			// break the loop.
			var activeSessions = _activeSession.ToArray();
			foreach (var handle in activeSessions) {
				var status = await GetStatusAsync(handle);
				UpdateStatus?.Invoke((handle, status));
			}
		} finally {
			// Clearing the flag in finally means one failing status query cannot block every later
			// poll.
			_isPollInFlight = false;
		}
	}

	async Task UpdateTimelineAsync(TriggerHandle handle, TimedPlayback.Types.Update update) {
		if (handle == TriggerHandle.Invalid) {
			return;
		}

		await _timedPlaybackRepository.UpdateTimedPlaybackSessionAsync(handle, update);
	}

	public async Task<TimedPlaybackStatus> GetStatusAsync(TriggerHandle handle) {
		return await _timedPlaybackRepository.GetTimedPlaybackSessionStatusAsync(handle);
	}

	/// <summary>
	/// Sequence items point to their content by file path and presentation name when the cue has no
	/// playlist parent, and by playlist ID and cue ID when it has one.
	/// </summary>
	static TimedPlayback.Types.Sequence.Types.SequenceItem? ToSequenceItem(TimelineItemInfo item, IDocumentCue document) {
		if (document.DocumentAction?.Presentation == null) {
			return null;
		}

		var playlist = document.PlaylistParent;
		var duration = document.DocumentAction.Presentation.PresentationTimeline.Duration;
		if (playlist == null) {
			// With no playlist parent, this cast requires the cue to also be an IFileResource.
			var path = ((IFileResource)document).Path;
			return item.ToSequenceItem(item.SlideTime, duration, document.DocumentAction.Destination, path != null ? (string)path : string.Empty, document.DocumentAction.Presentation.Name, 0);
		}
		return item.ToSequenceItem(item.SlideTime, duration, document.DocumentAction.Destination, playlist.ID, document.ID);
	}
}
