/*
 * Publishes capture analytics by wrapping each method's arguments in an event record and passing
 * it to the static EventPublisher; no state is kept between calls.
 */
using CaptureShownSourceProto = Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.Capture.Types.Source;
using Pro.DO.Analytics;

namespace ProPresenter.DO.Analytics.Events.Capture
{
	/// <summary>
	/// Each method builds a new event on every call and passes its arguments through unchanged.
	/// </summary>
	public class CaptureAnalyticEventsPublisher : ICaptureAnalyticEventsPublisher
	{
		/// <inheritdoc/>
		public void StartupCapture(int presetCount, int diskPresetCount, int rtmpPresetCount, int resiPresetCount) =>
			EventPublisher.Publish(
				new StartupCaptureEvent(
					presetCount,
					diskPresetCount,
					rtmpPresetCount,
					resiPresetCount
				)
			);

		/// <inheritdoc/>
		public void OpenCaptureSettings(CaptureShownSource source) =>
			EventPublisher.Publish(
				new OpenCaptureSettingsEvent(source)
			);
	}
}
