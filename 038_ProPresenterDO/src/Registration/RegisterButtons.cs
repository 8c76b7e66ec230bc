/*
 * Lists register buttons as bit flags, each carrying a LocalizedString key.
 */
using System;
using Pro.Localization;

namespace ProPresenter.DO.Registration;

/// <summary>
/// Each member is a distinct bit, so buttons combine: CancelRegistration | PurchaseSeat is 0x03.
/// </summary>
[Flags]
public enum RegisterButtons
{
	[LocalizedString("REGISTRATION_NO_SEATS_CANCEL_BUTTON_title")]
	CancelRegistration = 0x01,
	[LocalizedString("REGISTRATION_NO_SEATS_PURCHASE_BUTTON_title")]
	PurchaseSeat = 0x02,
	[LocalizedString("REGISTRATION_NO_SEATS_INACTIVE_BUTTON_title")]
	RegisterInactive = 0x04,
	[LocalizedString("REGISTRATION_NO_SEATS_CHANGE_CANCEL_BUTTON_title")]
	Cancel = 0x08
}
