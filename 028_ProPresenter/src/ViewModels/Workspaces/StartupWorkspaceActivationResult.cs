using ProPresenter.DO.Workspaces;

namespace ProPresenter.ViewModels.Workspaces;

/// <summary>
/// Startup workspace activation outcome.
/// </summary>
/// <param name="Workspace">The workspace that was activated, or <c>null</c> if none was.</param>
/// <param name="Errors">Any activation errors raised during startup.</param>
/// <param name="WasCanceled">True when startup activation was canceled before completing.</param>
/// <param name="LaunchValidationResult">The launch validation result.</param>
public sealed record StartupWorkspaceActivationResult(
    IWorkspace? Workspace,
    IReadOnlyList<Exception> Errors,
    bool WasCanceled = false,
    WorkspaceLaunchValidationResult LaunchValidationResult = WorkspaceLaunchValidationResult.Continue);
