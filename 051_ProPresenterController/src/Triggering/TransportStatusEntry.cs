using ProPresenter.DO.Actions;
using ProPresenter.DO.Media;

namespace ProPresenter.Controller.Triggering;

/// <summary>
/// One layer's transport state as <see cref="TransportStatus"/> keeps it: the media, its markers,
/// whether it plays, and the elapsed and remaining seconds.
/// </summary>
public record TransportStatusEntry(MediaBase? Media, IPlaybackMarker[] PlaybackMarkers, bool IsPlaying, double Elapsed, double Remaining);
