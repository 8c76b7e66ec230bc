/*
 * Contracts for joining cloud workspaces: a builder that reduces workspace item view models to
 * joinable summaries, a joiner that performs a join and reports a result, and a collection view
 * model that exposes the workspaces and cloud conversion operations.
 */
using System.Collections.Generic;
using ProPresenter.UI.ViewModels.Welcome;

namespace ProPresenter.UI.ViewModels.Workspaces;

/// <summary>
/// Join outcomes, starting with None and followed by the failure kinds.
/// </summary>
public enum CloudWorkspaceJoinFailure
{
    None,
    InvalidCloudId,
    WorkspaceNotFound,
    DownloadFailed,
    MissingLocalRow,
    OpenFailed,
}

public interface ICloudJoinableWorkspaceListBuilder
{
    IReadOnlyList<IWorkspaceInfo> Build(IEnumerable<IWorkspaceItemVM> workspaces);
}

public interface ICloudWorkspaceJoiner
{
    /// <summary>
    /// Receives the chosen summary, the full item list to match it against, and an analytics
    /// transfer record.
    /// </summary>
    System.Threading.Tasks.Task<CloudWorkspaceJoinResult> JoinAsync(
        ProPresenter.UI.ViewModels.Welcome.IWorkspaceInfo workspace,
        IEnumerable<IWorkspaceItemVM> workspaces,
        ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace.CloudWorkspaceTransferAttempt transfer);
}

public interface IWorkspaceCollectionVM
{
    Pro.Common.Collections.INotifyEnumerableChanged<IWorkspaceItemVM> Workspaces { get; }

    System.Threading.Tasks.Task EnsureCloudWorkspaceExists(ProPresenter.DO.Workspaces.IWorkspace workspace);
    System.Threading.Tasks.Task ConvertToLocalAsync(ProPresenter.DO.Workspaces.IWorkspace workspace);
    void AdoptCloudWorkspace(System.Guid cloudId);
}
