/*
 * Wraps each workspace data object in a workspace item view model.
 */
using ProPresenter.UI.ViewModels.Workspaces;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.ViewModels.Workspaces;

public interface IWorkspaceItemVMFactory
{
    IWorkspaceItemVM Create(IWorkspace workspace);
}
