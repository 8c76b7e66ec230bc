using System.Threading.Tasks;

using Pro.CoreApplication.CoreInteraction;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.ViewModels.Workspaces;

/// <summary>What the startup workspace transition resolved to.</summary>
public enum StartupWorkspaceActivationResult
{
    /// <summary>
    /// Completed: the workspace opened; Quit: the app should exit; Superseded: another transition
    /// took over.
    /// </summary>
    Completed,

    Quit,

    Superseded,
}

/// <summary>
/// Activates the saved workspace at launch.
/// </summary>
public interface IStartupWorkspaceActivator
{
    /// <summary>
    /// startup carries the core's launch outcome, which decides the path taken.
    /// </summary>
    Task<StartupWorkspaceActivationResult> ActivateAsync(IWorkspaceCollection workspaces, CoreStartupOutcome startup);
}
