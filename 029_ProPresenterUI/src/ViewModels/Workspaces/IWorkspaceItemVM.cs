/*
 * Workspace item contract with a settable name, path, cloud id, size and modification time, a
 * read-only minimum app version, a type, and a local conversion call.
 */
using System;
using Semver;

namespace ProPresenter.UI.ViewModels.Workspaces;

/// <summary>
/// Values start at 1, so a default WorkspaceType of 0 matches no named member.
/// </summary>
public enum WorkspaceType
{
    Local = 1,
    Cloud = 2,
    Synced = 3,
}

public interface IWorkspaceItemVM
{
    string Name { get; set; }
    bool Active { get; }
    string Path { get; set; }
    Guid? CloudId { get; set; }
    ulong? WorkspaceSizeInBytes { get; set; }
    SemVersion MinimumRequiredAppVersion { get; }
    DateTimeOffset? LastModified { get; set; }
    WorkspaceType WorkspaceType { get; set; }
    bool IsAvailable { get; }

    void ConvertToLocalWorkspace();
}
