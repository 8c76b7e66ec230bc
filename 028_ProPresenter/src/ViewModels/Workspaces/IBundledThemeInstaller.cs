using System.Threading.Tasks;

using Pro.CoreApplication;
using ProPresenter.DO.Workspaces;
using ProPresenter.ViewModels.Settings.Pages.General;

namespace ProPresenter.ViewModels.Workspaces;

/// <summary>
/// Seeds the bundled default themes into a workspace.
/// </summary>
public interface IBundledThemeInstaller
{
    /// <summary>
    /// createdBlankWorkspace tells the installer whether the workspace started empty.
    /// </summary>
    Task InstallAfterActivationAsync(IWorkspace workspace, bool createdBlankWorkspace);

    /// <summary>
    /// Intended for the handler's Completed event payload.
    /// </summary>
    Task InstallAfterChangeAsync(ChangeWorkspaceCompleted completed);
}
