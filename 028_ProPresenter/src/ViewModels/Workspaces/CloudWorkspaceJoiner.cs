using ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace;
using ProPresenter.ViewModels.Settings.Pages.General;
using ProPresenter.ViewModels.UnifiedOnboarding;
using ProPresenter.UI.ViewModels.Welcome;
using ProPresenter.UI.ViewModels.Workspaces;

namespace ProPresenter.ViewModels.Workspaces;

/// <summary>
/// Joins cloud workspaces through the workspace-change pipeline.
/// </summary>
public sealed class CloudWorkspaceJoiner : ICloudWorkspaceJoiner
{
    private readonly IChangeWorkspaceHandler _changeWorkspaceHandler;
    private readonly IUnifiedOnboardingWindow? _onboardingWindow;

    /// <summary>
    /// Creates the joiner that drives the workspace-change pipeline for join-flow cloud entries.
    /// </summary>
    /// <param name="changeWorkspaceHandler">The handler that drives the workspace-change pipeline.</param>
    /// <param name="onboardingWindow">The onboarding window, to tell whether it is open; may be null.</param>
    public CloudWorkspaceJoiner(IChangeWorkspaceHandler changeWorkspaceHandler, IUnifiedOnboardingWindow? onboardingWindow = null)
    {
        _changeWorkspaceHandler = changeWorkspaceHandler;
        _onboardingWindow = onboardingWindow;
    }

    /// <summary>
    /// Joins the selected cloud workspace by opening its local row as a remote workspace.
    /// </summary>
    public async Task<CloudWorkspaceJoinResult> JoinAsync(
        IWorkspaceInfo workspace,
        IEnumerable<IWorkspaceItemVM> workspaces,
        CloudWorkspaceTransferAttempt transfer)
    {
        // The id arrives as text from the join list; anything that does not parse as a Guid fails
        // before any lookup.
        if (!Guid.TryParse(workspace.Id, out var cloudId))
        {
            return CloudWorkspaceJoinResult.Failed(CloudWorkspaceJoinFailure.WorkspaceNotFound);
        }

        // The first row with the cloud id must also be the internal view-model type; a match of
        // any other type counts as no local row.
        if (workspaces.FirstOrDefault(w => w.CloudId == cloudId) is not IWorkspaceItemVMInternal item)
        {
            return CloudWorkspaceJoinResult.Failed(CloudWorkspaceJoinFailure.MissingLocalRow);
        }

        var targetWorkspace = item.Workspace;
        try
        {
            // The main window is shown after the join unless the onboarding window is open.
            var showMainWindowAfterJoin = _onboardingWindow?.IsOpen != true;
            // A false result is reported as OpenFailed without calling transfer.Fail; only a
            // thrown exception is passed to the transfer.
            var completed = await _changeWorkspaceHandler.OpenRemoteWorkspaceAsync(
                targetWorkspace,
                transfer,
                showProgress: showMainWindowAfterJoin);
            if (!completed)
            {
                return CloudWorkspaceJoinResult.Failed(CloudWorkspaceJoinFailure.OpenFailed);
            }
        }
        catch (Exception exception)
        {
            // The transfer is failed before returning so its progress ends with the actual
            // exception.
            transfer.Fail(exception);
            return CloudWorkspaceJoinResult.Failed(CloudWorkspaceJoinFailure.OpenFailed, exception);
        }

        return CloudWorkspaceJoinResult.Success(targetWorkspace);
    }
}
