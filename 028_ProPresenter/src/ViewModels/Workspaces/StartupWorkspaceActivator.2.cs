using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ProPresenter.DO.Workspaces;
using Pro.CoreApplication.CoreInteraction;
using Pro.Common.Logging;
using Pro.CoreApplication.Workspace;

namespace ProPresenter.ViewModels.Workspaces
{
    /// <summary>
    /// Reconciles the launch-elected workspace Core reports during its startup handshake.
    /// Core owns every workspace open; the client only binds to what Core opened.
    /// </summary>
    public sealed class StartupWorkspaceActivator : IStartupWorkspaceActivator
    {
        private readonly ILogger _logger;
        private readonly IWorkspaceDocumentOrchestrator _workspaceDocumentOrchestrator;
        private readonly IWorkspaceSwitchValidator _workspaceSwitchValidator;

        public StartupWorkspaceActivator(ILogger logger,
            IWorkspaceDocumentOrchestrator workspaceDocumentOrchestrator,
            IWorkspaceSwitchValidator workspaceSwitchValidator)
        {
            _logger = logger;
            _workspaceDocumentOrchestrator = workspaceDocumentOrchestrator;
            _workspaceSwitchValidator = workspaceSwitchValidator;
        }

        /// <summary>
        /// Whether the launch workspace may be bound at all: not after a fatal startup, and not
        /// once an exit has already been requested.
        /// </summary>
        public static bool ShouldBindLaunchWorkspace(bool isFatalStartup, bool exitAlreadyRequested)
            => !isFatalStartup && !exitAlreadyRequested;

        /// <summary>
        /// Binds the client onto a workspace Core already opened, and finds the row that names
        /// it among the listed workspaces.
        /// </summary>
        public async Task<StartupWorkspaceActivationResult> ActivateAsync(
            IWorkspaceCollection workspaces,
            CoreStartupOutcome startup)
        {
            // Snapshot taken before binding. Binding may change the rows, and the rows are read
            // again after it.
            var listedWorkspaces = workspaces.ToArray();

            var refusal = startup.WorkspaceRefusal;
            // A schema refusal is checked before anything else. It is fatal, and no bind is
            // attempted.
            if (refusal is not null)
            {
                _logger.Error(
                    "Core refused to launch workspace '{0}': it requires schema version {1}.",
                    refusal.DisplayName, refusal.RequiredSchemaVersion);
                return new StartupWorkspaceActivationResult(null, Array.Empty<Exception>(), IsFatalWorkspaceFailure: true,
                    _workspaceSwitchValidator.PromptForNewerApp());
            }

            // Core does the opening, so a startup that carries no workspace means it declined to
            // open one: there is nothing to bind to.
            var completion = startup.Completion;
            // Both a local id and a non-empty root path are required. Without them the result
            // carries an exception but is not fatal.
            if (completion is not { LocalId: { } launchLocalId, RootPath: { Length: > 0 } launchRootPath })
            {
                return new StartupWorkspaceActivationResult(null,
                    new[] { new WorkspaceApplicationException("Core did not activate a workspace during startup.") }, IsFatalWorkspaceFailure: false, WorkspaceLaunchValidationResult.Continue);
            }

            // Known before activation rewrites which row the Active flag sits on.
            var previouslyActive = listedWorkspaces.FirstOrDefault(workspace => workspace.Active);

            // The workspace the launch resolved to, among the listed rows.
            var coreSelected = FindCoreSelectedWorkspace(listedWorkspaces, launchLocalId);

            if (coreSelected is not null)
            {
                // The schema of a registered workspace is known before any of its data is read.
                var schemaGate = _workspaceSwitchValidator.ValidateForLaunch(coreSelected);
                // Any gate result other than Continue is fatal and stops before binding.
                if (schemaGate != WorkspaceLaunchValidationResult.Continue)
                {
                    return new StartupWorkspaceActivationResult(null, Array.Empty<Exception>(), IsFatalWorkspaceFailure: true, schemaGate);
                }
            }
            else if (listedWorkspaces.Length > 0)
            {
                _logger.Warning("Core activated workspace '{0}' at '{1}', which the client's workspace list does not name.",
                    launchLocalId, launchRootPath);
            }

            try
            {
                await _workspaceDocumentOrchestrator.BindCoreLaunchWorkspaceAsync(launchLocalId, launchRootPath);

                // Find the launched row by local id among the current rows, then among the startup
                // rows, and only last fall back to the modelled one.
                var boundRow = FindByLocalId(workspaces.ToArray(), launchLocalId)
                               ?? FindByLocalId(listedWorkspaces, launchLocalId)
                               ?? coreSelected;

                if (boundRow is null)
                {
                    // Say the shell cannot proceed rather than inventing a workspace to do so.
                    return new StartupWorkspaceActivationResult(null,
                        new[]
                        {
                            new WorkspaceApplicationException(
                                "Core's registry did not project the workspace it activated at '"
                                + launchRootPath + "', so no workspace row names it."),
                        },
                        IsFatalWorkspaceFailure: false,
                        WorkspaceLaunchValidationResult.Continue);
                }

                // Compared by reference, so a rebuilt row object for the same workspace also logs
                // this warning.
                if (previouslyActive is not null && !ReferenceEquals(boundRow, previouslyActive))
                {
                    _logger.Warning(
                        "Core activated local workspace '{0}' rather than the previously active '{1}'.",
                        boundRow.Name, previouslyActive.Name);
                }

                return new StartupWorkspaceActivationResult(boundRow, Array.Empty<Exception>(), IsFatalWorkspaceFailure: false, WorkspaceLaunchValidationResult.Continue);
            }
            catch (Exception ex)
            {
                _logger.Error("Core workspace activation failed for '{0}': {1}",
                    coreSelected?.Name ?? launchRootPath, ex);
                return new StartupWorkspaceActivationResult(null, new List<Exception> { ex }, IsFatalWorkspaceFailure: false, WorkspaceLaunchValidationResult.Continue);
            }

        }

        /// <summary>
        /// Finds the workspace Core activated, by its local id -- the one identifier both views of
        /// the rows agree on.
        /// </summary>
        private static IWorkspace? FindCoreSelectedWorkspace(IReadOnlyList<IWorkspace> workspaces,
            Guid launchLocalId)
            => FindByLocalId(workspaces, launchLocalId);

        private static IWorkspace? FindByLocalId(IReadOnlyList<IWorkspace> workspaces, Guid localId)
            => workspaces.FirstOrDefault(workspace => workspace.LocalId == localId);

    }
}
