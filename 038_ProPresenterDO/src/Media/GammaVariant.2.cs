/*
 * Names the two gamma variants, HLG and PQ, each with a localized title.
 */
using Pro.Localization;

namespace ProPresenter.DO.Media;

public enum GammaVariant
{
	[LocalizedString("CUE_INSPECTOR_INFO_TAB_GAMMA_HLG_title")]
		HLG,
	[LocalizedString("CUE_INSPECTOR_INFO_TAB_GAMMA_PQ_title")]
		PQ
}
