/*
 * Flags enum of buttons whose single-bit values combine, each carrying a localized title key.
 */
using Pro.Localization;
using System;

namespace ProPresenter.UI.Registration
{
	[Flags]
	public enum ActivationInfoErrorButtons
	{
		[LocalizedString( "REGISTRATION_ERROR_LOAD_DATA_CONTINUE_UNREGISTERED_BUTTON_title" )]
		ContinueUnregistered = 1 << 0,
	}
}
