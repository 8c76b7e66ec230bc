/*
 * Builds a WorkspaceItemVM around the given workspace and returns it as IWorkspaceItemVM.
 */
using ProPresenter.DO.Workspaces;
using ProPresenter.UI.ViewModels.Workspaces;

namespace ProPresenter.ViewModels.Workspaces;

public class WorkspaceItemVMFactory : IWorkspaceItemVMFactory
{
    public IWorkspaceItemVM Create(IWorkspace workspace) => new WorkspaceItemVM(workspace);
}
