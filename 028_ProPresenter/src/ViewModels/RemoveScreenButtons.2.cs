/*
 * Flags enum of two localized buttons for removing a screen: DELETE is 1, CANCEL is 2.
 */
using System;
using Pro.Localization;

namespace ProPresenter.ViewModels
{
	[Flags]
	public enum RemoveScreenButtons
	{
		[LocalizedString("GLOBAL_DELETE_title")]
		DELETE = 1,
		[LocalizedString("GLOBAL_CANCEL_BUTTON_title")]
		CANCEL = DELETE << 1,
	}
}
