/*
 * Maps the interop screen-capture stream status onto the capture layer's own StreamStatus values.
 */
namespace ProPresenter.DO.Capture;

using ProPresenterCore.ProCore.Interop;

public static class StatusExtensions {

	/// <summary>
	/// Any value without its own arm, including an undefined cast value, falls through to
	/// ConnectionFailed.
	/// </summary>
	public static StreamStatus ToStatus(
		this ProScreenCaptureStreamStatus status
	) =>
		status switch {
			ProScreenCaptureStreamStatus.Inactive => StreamStatus.Inactive,
			ProScreenCaptureStreamStatus.Connecting => StreamStatus.Connecting,
			ProScreenCaptureStreamStatus.Connected => StreamStatus.Connected,
			ProScreenCaptureStreamStatus.Reconnecting => StreamStatus.Reconnecting,
			ProScreenCaptureStreamStatus.ConnectionDropped => StreamStatus.ConnectionDropped,
			_ => StreamStatus.ConnectionFailed
		};
}
