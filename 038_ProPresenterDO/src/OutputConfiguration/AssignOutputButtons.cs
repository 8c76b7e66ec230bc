using System;
using Pro.Localization;

namespace ProPresenter.DO.OutputConfiguration;

/// <summary>
/// Flags are powers of two so choices can combine. For example, Cancel | AssignToAll is 3. No
/// member is 0.
/// </summary>
[Flags]
public enum AssignOutputButtons
{
	[LocalizedString( "GLOBAL_CANCEL_BUTTON_title" )]
	Cancel = 1, // Do nothing really, or revert to previous

	[LocalizedString( "SCREEN_CONFIGURATION_CONFLICT_ALERT_ASSIGN_TO_ALL_title" )]
	AssignToAll = 2, // Makes every other audience/stage pair also update to this output

	[LocalizedString( "SCREEN_CONFIGURATION_CONFLICT_ALERT_REASSIGN_TO_NEW_title" )]
	ReassignToNew = 4 // Specifically changes this pairing to the new selection
}
