/*
 * Flags enum of two localized buttons for a refresh error: SWITCH_ACCOUNT is 1, CANCEL is 2.
 */
using System;
using Pro.Localization;

namespace ProPresenter.ViewModels.PCO
{
	[Flags]
	public enum PcoRefreshErrorButtons
	{
		[LocalizedString("VELREREL_SWITCH_ACCOUNT_BUTTON_title")]
		SWITCH_ACCOUNT = 1,
		[LocalizedString("GLOBAL_CANCEL_BUTTON_title")]
		CANCEL = SWITCH_ACCOUNT << 1,
	}
}
