/*
 * Builds change-directory processes that move from an old workspace to a new one.
 */
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.ViewModels.Settings.Pages.General;

public interface IChangeDirectoryProcessFactory
{
    IChangeDirectoryProcess CreateChangeDirectoryProcess(IWorkspace oldWorkspace, IWorkspace newWorkspace);

    /// <summary>
    /// Variant that also carries a WorkspaceActivation for the new workspace.
    /// </summary>
    IChangeDirectoryProcess CreateActivatingChangeDirectoryProcess(IWorkspace oldWorkspace, IWorkspace newWorkspace, WorkspaceActivation activation);
}
