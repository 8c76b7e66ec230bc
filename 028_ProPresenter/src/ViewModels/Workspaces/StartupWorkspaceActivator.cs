/*
 * Turns core's startup outcome into the workspace the client treats as active. A workspace refusal
 * prompts for a newer app and cancels. A completion without an id or root path yields an error
 * result. Otherwise the workspace core picked is validated for launch if the client's list names
 * it, then bound through the orchestrator, and its row is looked up again after binding. Failures
 * during binding come back inside the result rather than being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ProPresenter.DO.Workspaces;
using Pro.CoreApplication.CoreInteraction;
using Pro.CoreApplication.Workspace;
using Pro.Common.Logging;

namespace ProPresenter.ViewModels.Workspaces;

public sealed class StartupWorkspaceActivator : IStartupWorkspaceActivator
{
    private readonly ILogger _logger;
    private readonly IWorkspaceDocumentOrchestrator _workspaceDocumentOrchestrator;
    private readonly IWorkspaceSwitchValidator _workspaceSwitchValidator;

    public StartupWorkspaceActivator(
        ILogger logger,
        IWorkspaceDocumentOrchestrator workspaceDocumentOrchestrator,
        IWorkspaceSwitchValidator workspaceSwitchValidator)
    {
        _logger = logger;
        _workspaceDocumentOrchestrator = workspaceDocumentOrchestrator;
        _workspaceSwitchValidator = workspaceSwitchValidator;
    }

    public static bool ShouldBindLaunchWorkspace(bool isFatalStartup, bool exitAlreadyRequested)
    {
        // True only when startup was not fatal and no exit was requested.
        return !isFatalStartup && !exitAlreadyRequested;
    }

    public async Task<StartupWorkspaceActivationResult> ActivateAsync(IWorkspaceCollection workspaces, CoreStartupOutcome startup)
    {
        // This snapshot is taken before binding, so previouslyActive and the fallback lookup see
        // the list as it was before core's workspace was bound.
        var listedWorkspaces = workspaces.ToArray();
        if (startup.WorkspaceRefusal is { } refusal) {
            _logger.Error(
                "Core refused to launch workspace '{0}': it requires schema version {1}.",
                refusal.DisplayName,
                refusal.RequiredSchemaVersion);
            return new StartupWorkspaceActivationResult(
                null,
                [],
                WasCanceled: true,
                _workspaceSwitchValidator.PromptForNewerApp());
        }
        // Requires a completion with a LocalId and a non-empty RootPath. A missing value gives an
        // error result that is not marked canceled.
        if (startup.Completion is not { LocalId: { } launchLocalId, RootPath: { Length: > 0 } launchRootPath }) {
            return new StartupWorkspaceActivationResult(
                null,
                [new WorkspaceApplicationException("Core did not activate a workspace during startup.")],
                WasCanceled: false,
                WorkspaceLaunchValidationResult.Continue);
        }

        var previouslyActive = listedWorkspaces.FirstOrDefault(workspace => workspace.Active);
        var coreSelected = FindCoreSelectedWorkspace(listedWorkspaces, launchLocalId);
        // Launch validation runs only when the list names core's workspace, and any result other
        // than Continue cancels before binding.
        if (coreSelected is not null) {
            var launchValidation = _workspaceSwitchValidator.ValidateForLaunch(coreSelected);
            if (launchValidation != WorkspaceLaunchValidationResult.Continue) {
                return new StartupWorkspaceActivationResult(
                    null,
                    [],
                    WasCanceled: true,
                    launchValidation);
            }
        }
        else if (listedWorkspaces.Length != 0) {
            _logger.Warning(
                "Core activated workspace '{0}' at '{1}', which the client's workspace list does not name.",
                launchLocalId,
                launchRootPath);
        }

        try {
            await _workspaceDocumentOrchestrator.BindCoreLaunchWorkspaceAsync(launchLocalId, launchRootPath);
            // The collection is read again after binding, since the bound workspace's row may only
            // be projected then. The pre-bind snapshot is the fallback.
            var activeWorkspace = FindByLocalId(workspaces.ToArray(), launchLocalId)
                ?? FindByLocalId(listedWorkspaces, launchLocalId)
                ?? coreSelected;
            if (activeWorkspace is null) {
                return new StartupWorkspaceActivationResult(
                    null,
                    [new WorkspaceApplicationException(
                        $"Core's registry did not project the workspace it activated at '{launchRootPath}', so no workspace row names it.")],
                    WasCanceled: false,
                    WorkspaceLaunchValidationResult.Continue);
            }
            // != on an interface type compares references.
            if (previouslyActive is not null && activeWorkspace != previouslyActive) {
                _logger.Warning(
                    "Core activated local workspace '{0}' rather than the previously active '{1}'.",
                    activeWorkspace.Name,
                    previouslyActive.Name);
            }
            return new StartupWorkspaceActivationResult(
                activeWorkspace,
                [],
                WasCanceled: false,
                WorkspaceLaunchValidationResult.Continue);
        }
        catch (Exception ex) {
            // Covers both binding and the lookup after it. The log names the workspace if the list
            // had it, otherwise the root path.
            _logger.Error("Core workspace activation failed for '{0}': {1}", coreSelected?.Name ?? launchRootPath, ex);
            return new StartupWorkspaceActivationResult(
                null,
                [ex],
                WasCanceled: false,
                WorkspaceLaunchValidationResult.Continue);
        }
    }

    private static IWorkspace? FindCoreSelectedWorkspace(IReadOnlyList<IWorkspace> workspaces, Guid launchLocalId)
        => FindByLocalId(workspaces, launchLocalId);

    /// <summary>
    /// Returns the first row with a matching LocalId, or null.
    /// </summary>
    private static IWorkspace? FindByLocalId(IReadOnlyList<IWorkspace> workspaces, Guid localId)
        => workspaces.FirstOrDefault(workspace => workspace.LocalId == localId);
}
