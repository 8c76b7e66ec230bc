using ProPresenter.DO.Cues;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Controller;

/// <summary>
/// A timeline's playback status as <see cref="ITimelineManager.StatusUpdated"/> reports it: the
/// document it plays, the engine's status and whether it is recording.
/// </summary>
public record TimelineStatus(IDocumentCue Document, TimedPlaybackStatus Status, bool IsRecording);
