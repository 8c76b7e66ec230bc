using ProPresenter.UI.ViewModels.Workspaces;

namespace ProPresenter.UI.ViewModels.Settings.Pages;

/// <summary>
/// Service interface for displaying the Manage Workspaces dialog.
/// </summary>
public interface IManageWorkspacesWindowProvider
{
    /// <summary>
    /// Shows the Manage Workspaces dialog window.
    /// </summary>
    /// <param name="workspacesVm">The workspaces view model to manage.</param>
    void ShowManageWorkspacesWindow(IWorkspacesVM workspacesVm);
    
    /// <summary>
    /// Shows a confirmation dialog for deleting a workspace.
    /// </summary>
    /// <returns>True if the user confirmed deletion; otherwise, false.</returns>
    bool ConfirmDeletion();
    
    /// <summary>
    /// Shows a dialog for entering or editing a workspace name.
    /// </summary>
    /// <param name="title">The title of the dialog.</param>
    /// <param name="workspaceName">The workspace name result, or null if cancelled.</param>
    /// <param name="defaultName">The default workspace name to display.</param>
    /// <returns>True if the user clicked OK; otherwise, false.</returns>
    bool ShowWorkspaceDialog(string title, out string? workspaceName, string? defaultName = null);
}
