/*
 * Exposes the workspace collection, the active workspace and a switch count. It checks whether a
 * path or name exists, and zips, removes and sizes workspaces; sizing takes a cancellation token.
 */
using System.Threading.Tasks;

namespace ProPresenter.DO.Workspaces;

public interface IWorkspaceService
{
    IWorkspaceCollection Workspaces { get; }
    IWorkspace? ActiveWorkspace { get; }

    int SwitchCount { get; }

    bool DoesWorkspacePathExist(string path);
    bool DoesWorkspaceNameExist(string workspaceName);
    void OnWorkspaceSwitch();
    Task<string> ZipWorkspaceAsync(IWorkspace workSpace);
    Task RemoveWorkspaceAsync(IWorkspace workspace);
    Task<long> GetWorkspaceSizeBytesAsync(IWorkspace workspace, System.Threading.CancellationToken ct);
}
