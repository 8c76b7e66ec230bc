/*
 * Buttons offered for an output assignment conflict, each with a localized caption key.
 */
using Pro.Localization;
using System;
namespace ProPresenter.DO.OutputConfiguration;

/// <summary>
/// Powers of two let choices combine, e.g. Cancel | AssignToAll = 3.
/// </summary>
[Flags]
public enum AssignOutputButtons {
	[LocalizedString("GLOBAL_CANCEL_BUTTON_title")]
	Cancel = 1,

	[LocalizedString("SCREEN_CONFIGURATION_CONFLICT_ALERT_ASSIGN_TO_ALL_title")]
	AssignToAll = 2,

	[LocalizedString("SCREEN_CONFIGURATION_CONFLICT_ALERT_REASSIGN_TO_NEW_title")]
	ReassignToNew = 4
}
