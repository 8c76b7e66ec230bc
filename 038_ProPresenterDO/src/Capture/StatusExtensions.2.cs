/*
 * Translates the interop screen-capture stream status into the capture layer's StreamStatus.
 */
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Capture;

public static class StatusExtensions
{
    /// <summary>
    /// ReconnectFailed maps to ConnectionDropped, and any value not listed here, including unknown
    /// ones, falls through to ConnectionFailed.
    /// </summary>
    public static StreamStatus ToStatus(this ProScreenCaptureStreamStatus status) => status switch
    {
        ProScreenCaptureStreamStatus.Inactive => StreamStatus.Inactive,
        ProScreenCaptureStreamStatus.Connecting => StreamStatus.Connecting,
        ProScreenCaptureStreamStatus.Connected => StreamStatus.Connected,
        ProScreenCaptureStreamStatus.Reconnecting => StreamStatus.Reconnecting,
        ProScreenCaptureStreamStatus.ReconnectFailed => StreamStatus.ConnectionDropped,
        _ => StreamStatus.ConnectionFailed
    };
}
