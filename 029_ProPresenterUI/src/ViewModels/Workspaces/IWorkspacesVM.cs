/*
 * Workspaces view model contract: the selected workspace, a change-notifying workspace list and
 * the collaborators. It has asynchronous commands to create, delete, rename, import or export
 * legacy content, download, copy, select, publish and duplicate workspaces. Plain commands open
 * the management views.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Collections;
using ProPresenter.UI.Workspaces;

namespace ProPresenter.UI.ViewModels.Workspaces;

/// <summary>
/// Represents an operation the user can perform on a workspace.
/// Not all operations are possible depending on the current state of the workspace and it's status in the cloud.
/// </summary>
public enum WorkspaceOperation
{
    Publish,
    OpenRemote,
    Rename,
    Duplicate,
    Delete,
    OpenInExplorer,
    DownloadCloudWorkspace,
    ConvertSyncedToLocal,
}

public interface IWorkspacesVM
{
    IWorkspaceItemVM SelectedWorkspace { get; }
    INotifyEnumerableChanged<IWorkspaceItemVM> Workspaces { get; }

    IReadOnlyList<string> Collaborators { get; }

    IAsyncRelayCommand CreateWorkspaceCommand { get; }
    IAsyncRelayCommand DeleteWorkspaceCommand { get; }
    IAsyncRelayCommand RenameWorkspaceCommand { get; }
    IAsyncRelayCommand ImportSelectedLegacyFolderToWorkspaceCommand { get; }
    IAsyncRelayCommand ExportSelectedLegacyWorkspaceCommand { get; }
    IRelayCommand ManageWorkspacesCommand { get; }
    IRelayCommand ManageCloudWorkspacesCommand { get; }
    /// <summary>
    /// Download takes the target item as its command parameter, while create, delete, rename and
    /// similar commands take none.
    /// </summary>
    IAsyncRelayCommand<IWorkspaceItemVM> DownloadCloudWorkspaceCommand { get; }
    IAsyncRelayCommand MakeLocalCopyCommand { get; }
    /// <summary>
    /// Selection takes a WorkspaceSelection argument from ProPresenter.UI.Workspaces.
    /// </summary>
    IAsyncRelayCommand<WorkspaceSelection> SelectWorkspaceCommand { get; }
    IAsyncRelayCommand PublishWorkspaceCommand { get; }
    IAsyncRelayCommand PublishWorkspaceWithConfirmCommand { get; }
    IAsyncRelayCommand DuplicateSelectedWorkspaceCommand { get; }
    IRelayCommand ManageCloudWorkspacesLinkCommand { get; }
    /// <summary>
    /// Read-only flags for cloud sign-in and publish permission.
    /// </summary>
    bool IsCloudSignedIn { get; }
    bool IsCloudPublishAllowed { get; }

    /// <summary>
    /// Runs a legacy migration again for a source path, given the stale local id and the name it
    /// had before.
    /// </summary>
    Task MigrateLegacySourceAgainAsync(Guid staleLocalId, string sourcePath, string previousName);
}
