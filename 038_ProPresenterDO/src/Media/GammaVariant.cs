using Pro.Localization;

namespace ProPresenter.DO.Media
{
	/// <summary>
	/// The two HDR gamma variants represented by the main-thread HLG cache. They stay in ProPresenter
	/// because their labels belong to the inspector's localization vocabulary.
	/// </summary>
	public enum GammaVariant
	{
		/// <summary>
		/// HLG is 0 and therefore the default variant.
		/// </summary>
		[LocalizedString("CUE_INSPECTOR_INFO_TAB_GAMMA_HLG_title")]
		HLG = 0,

		[LocalizedString("CUE_INSPECTOR_INFO_TAB_GAMMA_PQ_title")]
		PQ = 1,

		/// <summary>
		/// The SDR variants the media service reports for non-HDR media.
		/// </summary>
		sRGB = 2,

		Gamma24 = 3
	}
}
