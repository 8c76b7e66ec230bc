using System.Threading.Tasks;

using Pro.CoreApplication.CoreInteraction;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.ViewModels.Workspaces;

#if LEGACY_COPY // StartupWorkspaceActivationResult.cs holds the result record that the activator returns and MainApp reads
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
#endif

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
