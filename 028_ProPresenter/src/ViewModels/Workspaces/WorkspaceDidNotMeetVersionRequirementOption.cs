/*
 * Localized update-prompt buttons: update, new workspace, cancel or quit.
 */
using Pro.Localization;
using System;

namespace ProPresenter.ViewModels.Workspaces;

/// <summary>
/// What the update prompt is offering.
/// </summary>
[Flags]
public enum WorkspaceDidNotMeetVersionRequirementOption
{
    [LocalizedString("APP_OUTDATED_UPDATE_button")]
    Update = 1 << 0,
    [LocalizedString("GLOBAL_CANCEL_BUTTON_title")]
    Cancel = 1 << 2,
    [LocalizedString("APP_OUTDATED_QUIT_button")]
    Quit = 1 << 3,
    /// <summary>
    /// Declared last but takes bit 2, so in value order the bits are Update 1, NewWorkspace 2,
    /// Cancel 4, Quit 8.
    /// </summary>
    [LocalizedString("APP_OUTDATED_NEW_WORKSPACE_button")] NewWorkspace = 1 << 1,
}
