/*
 * Declares how callers read the workspace collection and check folders, paths and names against
 * it.
 */
using ProPresenter.DO.Workspaces;

namespace ProPresenter.ViewModels.Workspaces;

public interface IWorkspaceService
{
    IWorkspaceCollection Workspaces { get; }

    bool IsValidWorkspace(string folder);
    bool DoesWorkspacePathExist(string path);
    bool DoesWorkspaceNameExist(string workspaceName);
}
