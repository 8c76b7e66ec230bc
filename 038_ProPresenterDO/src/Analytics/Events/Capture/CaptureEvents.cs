/*
 * Capture analytics: where capture settings were opened from, and a startup event reporting preset
 * counts by kind.
 */
using DO = ProPresenter.DO;

namespace ProPresenter.DO.Analytics.Events.Capture
{
	public enum CaptureShownSource
	{
		Toolbar,
		ActionPopover,
		ActionContextMenu,
		Calendar,
		PreferenceResi,
	}

	public interface ICaptureAnalyticEventsPublisher
	{
		void StartupCapture(int presetCount, int diskPresetCount, int rtmpPresetCount, int resiPresetCount);
		void OpenCaptureSettings(CaptureShownSource source);
	}
}
