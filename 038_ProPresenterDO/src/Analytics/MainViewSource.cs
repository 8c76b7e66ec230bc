/*
 * Seventeen places a view can be opened from; ICCLIReportAnalyticsEvents.EditTemplate takes one as
 * its source.
 */
namespace ProPresenter.DO.Analytics
{
	public enum MainViewSource
	{
		Toolbar,
		ApplicationMenu,
		ContextMenu,
		LibraryContextMenu,
		LowerRight,
		ThemeContextMenu,
		Preference,
		LooksWindow,
		HotkeyWindowless,
		Scripture,
		AudienceAddNewMask,
		CopyrightSettingsWindow,
		Editor,
		MaskPublished,
		RALVAVIAReportSubPanel,
		StageView,
		Triggers,
	}
}
