using System.Text.Json.Serialization;
using System.ComponentModel;
using Pro.Localization;
using Pro.Common.Serialization.Enum;

namespace ProPresenter.DO.PCO;

/// <summary>
/// Description values are the theme names sent to VelreRel Live.
/// </summary>
public enum PCOLiveTheme {
	[Description("light")]
	[LocalizedString("FILL_LINK_VELREREL_THEME_LIGHT_title")]
	Light,
	[Description("dark")]
	[LocalizedString("FILL_LINK_VELREREL_THEME_DARK_title")]
	Dark
}
