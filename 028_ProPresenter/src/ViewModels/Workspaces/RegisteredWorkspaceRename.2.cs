using System.Threading.Tasks;
using ProPresenter.DO.Workspaces;
using Pro.CoreApplication.Workspace;

namespace ProPresenter.ViewModels.Workspaces
{
    /// <summary>
    /// Renames a workspace Core already lists, keeping the local projection and Core's
    /// manifest agreed: the name lives in both, and a rename that updates only one leaves
    /// the UI describing what the workspace no longer is.
    /// </summary>
    public static class RegisteredWorkspaceRename
    {
        /// <summary>
        /// Projects the rename locally, asks Core, and unwinds the projection when Core
        /// refuses. Returns the renamed projection. Only for a workspace Core already lists.
        /// </summary>
        public static async Task<IWorkspace> RenameRegisteredAsync(
            this ICloudWorkspaceService cloudWorkspaceService, IWorkspaceCollection workspaces,
            IWorkspace workspace, string newName)
        {
            var oldName = workspace.Name;
            // Core identifies a workspace by its cloud id and local id, so the rename reaches the
            // exact workspace that was shown.
            var renamed = workspaces.RenameWorkspace(workspace, newName, workspace.Path);
            // If Core fails, the local projection is renamed back to oldName and Core's exception
            // is rethrown. If that rollback itself throws, its exception replaces Core's.
            try
            {
                await cloudWorkspaceService.RenameAsync(renamed.CloudId, renamed.LocalId, newName);
            }
            catch
            {
                workspaces.RenameWorkspace(renamed, oldName, renamed.Path);
                throw;
            }

            // Returns the projection from the first local rename, which now carries newName.
            return renamed;
        }
    }
}
