/*
 * Alpha key blend modes for screen configuration, each tagged with a localization key for its
 * label.
 */
using Pro.Localization;

namespace ProPresenter.UI.ViewModels.OutputConfiguration;

public enum AlphaBlendMode
{
	/// <summary>
	/// Numeric values are explicit, so reordering the members does not change them.
	/// </summary>
	[LocalizedString("SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_NONE_KEY_label")]
	None = 0,

	[LocalizedString("SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_PREMULTIPLIED_KEY_label")]
	Premultiplied = 1,

	[LocalizedString("SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_STRAIGHT_KEY_label")]
	Straight = 2,
}
