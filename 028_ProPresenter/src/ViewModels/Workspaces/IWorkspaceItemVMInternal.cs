using ProPresenter.DO.Workspaces;
using ProPresenter.UI.ViewModels.Workspaces;

namespace ProPresenter.ViewModels.Workspaces;

/// <summary>
/// Internal interface for Workspace item view model.
/// Exposes the underlying DO entity for internal use.
/// </summary>
public interface IWorkspaceItemVMInternal : IWorkspaceItemVM
{
    /// <summary>
    /// The workspace this view model wraps.
    /// </summary>
    IWorkspace Workspace { get; }
}
