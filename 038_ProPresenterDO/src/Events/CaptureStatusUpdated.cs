using ProPresenter.DO.Capture;

namespace ProPresenter.DO.Events;

/// <summary>
/// Published when the capture state, its running time or its status text changes.
/// </summary>
public record CaptureStatusUpdated(CaptureStatus State, string CaptureTime, string StatusText) : IApplicationEvent;
