/*
 * Alpha channel interpretation. Straight and Premultiplied carry localized inspector labels, and
 * Unknown is zero and so the default.
 */
using Pro.Localization;

namespace ProPresenter.DO.Media
{
	public enum AlphaType
	{
		Unknown = 0,
		[LocalizedString("CUE_INSPECTOR_PROPERTIES_TAB_ALPHA_TYPE_STRAIGHT_label")]
		Straight = 1,
		[LocalizedString("CUE_INSPECTOR_PROPERTIES_TAB_ALPHA_TYPE_PREMULTIPLIED_label")]
		Premultiplied = 2
	}
}
