/*
 * Contract for reconciling local workspaces against a remote workspace list.
 */
using Pro.CoreApplication.Workspace;

namespace ProPresenter.ViewModels.Workspaces;

public interface ICloudWorkspaceCollectionSynchronizer
{
    void SyncRemoteWorkspaces(IAvailableWorkspaces availableWorkspaces);
}
