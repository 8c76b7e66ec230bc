/*
 * Preference enums: ColorTheme values carry lowercase Description text, while RALVAVIADisplayType
 * values have none.
 */
using System.ComponentModel;

using Pro;
using ProPresenter.DO.Media;

namespace ProPresenter.DO.Preferences
{
	public enum ColorTheme
	{
		[Description("light")]
		Light,

		[Description("dark")]
		Dark,
	}

	public enum RALVAVIADisplayType
	{
		First,
		Last,
		FirstAndLast,
		AllSlides
	}
}
