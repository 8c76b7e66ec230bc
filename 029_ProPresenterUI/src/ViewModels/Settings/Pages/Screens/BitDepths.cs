using Pro.Localization;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Screens;

/// <summary>
/// This enum is used to store the bit depth setting.
/// </summary>
public enum BitDepths
{
	/// <summary>
	/// Normal uses the 8-bit label and Enhanced uses the 10-bit label.
	/// </summary>
	[LocalizedString("SETTINGS_SCREENS_BIT_DEPTHS_8_BIT_title")]
	Normal,

	[LocalizedString("SETTINGS_SCREENS_BIT_DEPTHS_10_BIT_title")]
	Enhanced
}
