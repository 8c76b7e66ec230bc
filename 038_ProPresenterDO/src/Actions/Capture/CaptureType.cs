/*
 * Start and Stop capture kinds, each tagged with a localized-string key for menu labels.
 */
using Pro.Localization;

namespace ProPresenter.DO.Actions.Capture
{
	public enum CaptureType
	{
		[LocalizedString("RECORDING_BUTTON_CONTEXT_MENU_START_CAPTURE_title")]
		Start,
		[LocalizedString("RECORDING_BUTTON_CONTEXT_MENU_STOP_CAPTURE_title")]
		Stop
	}
}
