/*
 * How media acts when triggered again.
 */
using Pro.Localization;

namespace ProPresenter.DO.Media;

public enum RetriggerBehavior
{
	/// <summary>
	/// Unset is 0 and has no localized label, unlike the other three values.
	/// </summary>
	Unset,
	[LocalizedString("CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_ALWAYS_label")]
		Always,
	[LocalizedString("CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_NEVER_label")]
		Never,
	[LocalizedString("CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_AUTOMATIC_label")]
		Automatic
}
