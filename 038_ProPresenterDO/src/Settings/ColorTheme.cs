/*
 * Light and dark themes, where each Description holds the lowercase name.
 */
using System.ComponentModel;

namespace ProPresenter.DO.Settings
{
	public enum ColorTheme
	{
		[Description("light")]
		Light,

		[Description("dark")]
		Dark
	}
}
