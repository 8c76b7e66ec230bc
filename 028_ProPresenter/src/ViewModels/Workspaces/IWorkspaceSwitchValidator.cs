using ProPresenter.DO.Workspaces;

namespace ProPresenter.ViewModels.Workspaces;

/// <summary>
/// The outcome of validating a workspace before opening it.
/// </summary>
public enum WorkspaceLaunchValidationResult
{
    Continue,

    Update,

    Quit,
    NewWorkspace,
}

/// <summary>
/// Decides whether a workspace may be switched to.
/// </summary>
public interface IWorkspaceSwitchValidator
{
    /// <summary>
    /// Returns false when the switch must not go ahead; isOnLaunch marks checks made at start-up.
    /// </summary>
    bool Validate(IWorkspace workspace, bool isOnLaunch = false);

    bool ValidateVersion(IWorkspace workspace, bool isOnLaunch = false);
    
    /// <summary>
    /// Launch check that can also ask for an app update or quit.
    /// </summary>
    WorkspaceLaunchValidationResult ValidateForLaunch(IWorkspace workspace);

    /// <summary>
    /// Asks the user to update or quit because the workspace needs a newer app.
    /// </summary>
    WorkspaceLaunchValidationResult PromptForNewerApp();
}
