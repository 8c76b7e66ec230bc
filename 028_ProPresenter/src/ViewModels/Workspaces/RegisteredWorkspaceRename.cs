/*
 * Renames a registered workspace in the local collection, then in the cloud service, and undoes
 * the local rename if the service call throws.
 */
using System.Threading.Tasks;
using ProPresenter.DO.Workspaces;
using Pro.CoreApplication.Workspace;

namespace ProPresenter.ViewModels.Workspaces;

public static class RegisteredWorkspaceRename
{
    // Core's rename endpoint takes no path, so the registry's own is restored if the service refuses.
    public static async Task<IWorkspace> RenameRegisteredAsync(
        this ICloudWorkspaceService cloudWorkspaceService,
        IWorkspaceCollection workspaces,
        IWorkspace workspace,
        string newName)
    {
        var oldName = workspace.Name;
        // The current path is passed back, so only the name changes.
        var renamed = workspaces.RenameWorkspace(workspace, newName, workspace.Path);
        try {
            await cloudWorkspaceService.RenameAsync(renamed.CloudId, renamed.LocalId, newName);
        } catch {
            // If this rollback throws, its exception replaces the service's.
            workspaces.RenameWorkspace(renamed, oldName, renamed.Path);
            throw;
        }
        return renamed;
    }
}
