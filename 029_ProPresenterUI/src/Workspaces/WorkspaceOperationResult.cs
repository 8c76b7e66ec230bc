using System;
using Pro.Localization;

namespace ProPresenter.UI.Workspaces;

/// <summary>
/// Flags values, so a dialog can offer several results combined; each member is a single bit and
/// its attribute gives the button text.
/// </summary>
[Flags]
public enum WorkspaceOperationResult
{
    /// <summary>
    /// Cancels the operation.
    /// </summary>
    [LocalizedString("GLOBAL_CANCEL_BUTTON_title")] Cancel = 1 << 0,

    /// <summary>
    /// Creates a new workspace.
    /// </summary>
    [LocalizedString("LOCALWORKSPACE_NEW_WORKSPACE_DIALOG_CREATE_button")] Create = 1 << 1,

    /// <summary>
    /// Deletes the workspace.
    /// </summary>
    [LocalizedString("LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_button")] Delete = 1 << 2,

    /// <summary>
    /// Saves the selected workspace.
    /// </summary>
    [LocalizedString("LOCALWORKSPACE_DIALOG_SAVE_button")] Save = 1 << 3,

    /// <summary>
    /// Removes the workspace from the cloud while leaving it as a local workspace.
    /// </summary>
    [LocalizedString("CLOUDWORKSPACE_DIALOG_REMOVE_CLOUD_WORKSPACE_button")] Remove = 1 << 4,

    /// <summary>
    /// Duplicates the workspace.
    /// </summary>
    [LocalizedString("LOCALWORKSPACE_WORKSPACE_DIALOG_DUPLICATE_button")] Duplicate = 1 << 5,

    /// <summary>
    /// Confirms the operation.
    /// </summary>
    [LocalizedString("GLOBAL_SURE_BUTTON_title")] Sure = 1 << 6,
}
