/*
 * Gives the alpha type of media, with localized labels for straight and premultiplied alpha.
 */
using Pro.Localization;

namespace ProPresenter.DO.Media;

public enum AlphaType
{
	/// <summary>
	/// Unknown is 0, so it is the value of an unset field.
	/// </summary>
	Unknown,

	[LocalizedString("CUE_INSPECTOR_PROPERTIES_TAB_ALPHA_TYPE_STRAIGHT_label")]
		Straight,

	[LocalizedString("CUE_INSPECTOR_PROPERTIES_TAB_ALPHA_TYPE_PREMULTIPLIED_label")]
		Premultiplied
}
