/*
 * Light or dark live theme, each with a string value and a localized title.
 */
using System.ComponentModel;
using Pro.Localization;

namespace ProPresenter.DO.PCO;

public enum PCOLiveTheme
{
	[Description("light")]
	[LocalizedString("FILL_LINK_VELREREL_THEME_LIGHT_title")]
	Light,

	[Description("dark")]
	[LocalizedString("FILL_LINK_VELREREL_THEME_DARK_title")]
	Dark,
}
