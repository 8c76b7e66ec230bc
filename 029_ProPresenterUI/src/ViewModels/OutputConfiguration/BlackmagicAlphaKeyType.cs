/*
 * Blackmagic alpha key types for screen configuration, with explicit numeric values and localized
 * label keys.
 */
using Pro.Localization;

namespace ProPresenter.UI.ViewModels.OutputConfiguration;

public enum BlackmagicAlphaKeyType
{
	[LocalizedString("SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_EXTERNAL_KEY_label")]
	External = 0,

	[LocalizedString("SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_INTERNAL_KEY_label")]
	Internal = 1,
}
