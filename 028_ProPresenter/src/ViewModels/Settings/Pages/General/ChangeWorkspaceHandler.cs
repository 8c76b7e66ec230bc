/*
 * Switches the application between workspaces and reports how each switch ended. Every entry point
 * goes through the private ChangeWorkspaceAsync. That method asks the factory for a process,
 * subscribes local handlers for start, migration progress and completion, and starts the process.
 * When the process completes, the handler saves settings, sends documents to Core, closes the
 * progress window, may show a migration-shortfall prompt, raises Completed, and may begin a
 * start-fresh change once the process's Completion task ends. Remote opens switch to an existing
 * local copy of the same cloud workspace instead of downloading it again.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Pro.Common.Background;
using Pro.Common.Logging;
using Pro.CoreApplication.Workspace;
using Pro.Localization.Services;
using ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.CommonPathsWrapper;
using ProPresenter.DO.Workspaces;
using ProPresenter.Controller;
using ProPresenter.ViewModels.Workspaces;
using static Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.CloudWorkspaceTransfer.Types;

namespace ProPresenter.ViewModels.Settings.Pages.General
{
    public class ChangeWorkspaceHandler : IChangeWorkspaceHandler
    {
        private readonly IChangeDirectoryProcessFactory _processFactory;
        /// <summary>
        /// Workspaces is read for the active workspace and for local copies of a cloud workspace,
        /// and it creates the blank start-fresh workspace; UpdateSettingsFile persists a finished
        /// change.
        /// </summary>
        private readonly ICommonPathsWrapper _commonPaths;
        private readonly ICoreManager _coreManager;
        private readonly IProgressWindowService _progressWindowService;
        private readonly ILocalization _localization;
        private readonly ILogger _logger;
        private readonly ICloudWorkspaceService _cloudWorkspaceService;
        private readonly ILegacyMigrationShortfallPrompt _legacyMigrationShortfallPrompt;

        public ChangeWorkspaceHandler(IChangeDirectoryProcessFactory processFactory,
                                      ICommonPathsWrapper commonPaths,
                                      ICoreManager coreManager,
                                      IProgressWindowService progressWindowService,
                                      ILocalization localization,
                                      ILogger logger,
                                      ICloudWorkspaceService cloudWorkspaceService,
                                      ILegacyMigrationShortfallPrompt legacyMigrationShortfallPrompt)
        {
            _processFactory = processFactory;
            _commonPaths = commonPaths;
            _coreManager = coreManager;
            _progressWindowService = progressWindowService;
            _localization = localization;
            _logger = logger;
            _cloudWorkspaceService = cloudWorkspaceService;
            _legacyMigrationShortfallPrompt = legacyMigrationShortfallPrompt;
        }

        /// <summary>
        /// Raised once per process from its completion handler, after settings, documents and the
        /// progress window have been dealt with.
        /// </summary>
        public event Action<ChangeWorkspaceCompleted>? Completed;

        public void ChangeWorkspace(IWorkspace newWorkspace, bool publishAfterChange = false,
                                    bool createdBlankWorkspace = false)
        {
            // Fire-and-forget: there is no activation, so a throwing process becomes false rather
            // than an exception; the task goes to ExecuteAsync unawaited, and FailureUnreported is
            // set on the Completed event.
            ChangeWorkspaceAsync(newWorkspace, activation: null, publishAfterChange, showProgress: true, createdBlankWorkspace, failureUnreported: true).ExecuteAsync();
        }

        public Task<bool> ChangeWorkspaceAsync(IWorkspace newWorkspace, bool publishAfterChange = false,
                                               bool showProgress = true)
        {
            return ChangeWorkspaceAsync(newWorkspace, activation: null, publishAfterChange, showProgress);
        }

        public async Task<bool> OpenRemoteWorkspaceAsync(IWorkspace newWorkspace,
                                                         CloudWorkspaceTransferAttempt transfer,
                                                         Guid? operationId = null,
                                                         CancellationToken cancellationToken = default,
                                                         bool showProgress = true)
        {
            // A copy counts when it shares the cloud id, has a local id, and is either active or
            // not unavailable. The active one is accepted even if marked unavailable.
            if (newWorkspace.CloudId is { } cloudId &&
                _commonPaths.Workspaces.FirstOrDefault(w => w.CloudId == cloudId &&
                                                            w.LocalId != null && (w.Active || !w.IsUnavailable)) is { } existing)
            {
                return await SwitchToDownloadedCopyAsync(existing, transfer, showProgress, cancellationToken);
            }

            try
            {
                // Passing an activation means failures from the process surface as exceptions, not
                // as false.
                return await ChangeWorkspaceAsync(
                           newWorkspace,
                           activation: new RemoteWorkspaceActivation(transfer, operationId, cancellationToken),
                           publishAfterChange: false,
                           showProgress: showProgress);
            }
            catch (AlreadyDownloadedException ex) when (
                ex.RegisteredLocalId is { } localId &&
                _commonPaths.Workspaces.FirstOrDefault(w => w.LocalId == localId) is { } alreadyDownloaded)
            {
                // Reached only when the exception names a local id that matches a listed
                // workspace; any other AlreadyDownloadedException is thrown on.
                return await SwitchToDownloadedCopyAsync(alreadyDownloaded, transfer, showProgress, cancellationToken);
            }
        }

        private async Task<bool> SwitchToDownloadedCopyAsync(IWorkspace downloaded,
                                                             CloudWorkspaceTransferAttempt transfer,
                                                             bool showProgress,
                                                             CancellationToken cancellationToken)
        {
            // The transfer step is recorded before the cancellation check, so a cancelled attempt
            // still shows it got this far.
            transfer.Reach(Step.ChangingWorkspace);
            cancellationToken.ThrowIfCancellationRequested();

            // Nothing to switch when the copy is already active; the attempt still counts as
            // switched.
            if (downloaded.Active)
            {
                transfer.SwitchedToExistingCopy();
                return true;
            }

            _logger.Info("'{0}' is already on this computer at '{1}'; switching to it instead of downloading it again.",
                         downloaded.Name, downloaded.Path);

            // No activation here, so a failed switch returns false instead of throwing; the false
            // is turned into an exception for the remote-open caller.
            if (!await ChangeWorkspaceAsync(downloaded, activation: null, publishAfterChange: false, showProgress))
                throw new Pro.CoreApplication.Workspace.WorkspaceApplicationException(
                    $"'{downloaded.Name}' is already on this computer, but switching to it did not complete.");

            transfer.SwitchedToExistingCopy();
            return true;
        }

        /// <summary>
        /// No progress window is shown, and exceptions from the process reach the caller because an
        /// activation is passed.
        /// </summary>
        public Task<bool> OpenAsLocalCopyAsync(IWorkspace copy, LocalCopyActivation activation)
        {
            return ChangeWorkspaceAsync(copy, activation: activation, publishAfterChange: false, showProgress: false);
        }

        /// <summary>
        /// Runs a change to a new blank local workspace and reports a failure or any leftover from
        /// the migrated workspace through the shortfall prompt.
        /// </summary>
        public async Task StartFreshAsync(Guid migratedLocalId)
        {
            StartedFresh? started = null;
            // The blank workspace is created in the list before the change runs, whether or not
            // the change later succeeds.
            var blank = _commonPaths.Workspaces.Create(string.Empty, string.Empty,
                                                       WorkspaceType.LocalComputer, null, null, null);

            try
            {
                // The activation hands its answer back through this callback, and the switch after
                // the change reads that captured answer.
                var activation = new StartFreshActivation(migratedLocalId, answer => started = answer);
                if (!await ChangeWorkspaceAsync(blank, activation, publishAfterChange: false, showProgress: true))
                {
                    _legacyMigrationShortfallPrompt.ShowStartFreshFailed();
                    return;
                }
            }
            catch (Exception ex)
            {
                _logger.Error("Start Fresh failed - {0}", ex);
                _legacyMigrationShortfallPrompt.ShowStartFreshFailed();
                return;
            }

            // When no answer was captured (started is null), or the discard is none of these three
            // cases, no extra prompt is shown.
            switch (started?.Discard)
            {
                case StartFreshDiscard.RestoredLocalWorkspace:
                    _legacyMigrationShortfallPrompt.ShowMigratedWorkspaceNotRemoved();
                    break;
                case StartFreshDiscard.DuplicateConvertedFolder:
                    _legacyMigrationShortfallPrompt.ShowConvertedFolderNotRestored();
                    break;
                case StartFreshDiscard.NotListed:
                    _legacyMigrationShortfallPrompt.ShowMigratedWorkspaceNotListed();
                    break;
            }
        }

        /// <summary>
        /// Core of every entry point. It returns a task that completes after the process's
        /// Completion task does, not when the Completed handlers finish.
        /// </summary>
        private Task<bool> ChangeWorkspaceAsync(IWorkspace newWorkspace,
                                                WorkspaceActivation? activation,
                                                bool publishAfterChange,
                                                bool showProgress,
                                                bool createdBlankWorkspace = false,
                                                bool failureUnreported = false)
        {
            // Only an activation may open a workspace marked unavailable. Without one, the switch
            // is refused before any process is created, and Completed is not raised.
            if (newWorkspace.IsUnavailable && activation is null)
            {
                _logger.Error("Ignoring switch to unavailable workspace '{0}' at '{1}'.", newWorkspace.Name, newWorkspace.Path);
                return Task.FromResult(false);
            }

            // May be null when no workspace is active, and that null is passed to the factory as
            // the old workspace.
            var currentWorkspace = _commonPaths.Workspaces.FirstOrDefault(w => w.Active);
            var process = activation is null
                ? _processFactory.CreateChangeDirectoryProcess(currentWorkspace, newWorkspace)
                : _processFactory.CreateActivatingChangeDirectoryProcess(currentWorkspace, newWorkspace, activation);

            // Decided once, before start. It chooses between the determinate progress window and
            // the spinner, and whether migration progress is subscribed at all.
            var migrationRequired = Workspace.RequiresMigration(newWorkspace.MinimumRequiredAppVersion);

            IDisposable? progressSpinner = null;
            IProgress<ProgressUpdate>? migrationProgress = null;
            // With showProgress false, neither Started nor MigrationProgressChanged is subscribed,
            // so no window ever opens; Completed is still subscribed.
            if (showProgress)
            {
                process.Started += ProcessOnStarted;
                if (migrationRequired)
                    process.MigrationProgressChanged += ProcessOnMigrationProgressChanged;
            }

            process.Completed += ProcessOnCompleted;

            try
            {
                // If Start throws, the exception goes to the caller rather than through
                // AwaitChangeAsync's false path.
                process.Start();
            }
            catch (Exception)
            {
                // The process never started, so its Completed will not fire and would otherwise leave the spinner open.
                process.Started -= ProcessOnStarted;
                process.Completed -= ProcessOnCompleted;
                process.MigrationProgressChanged -= ProcessOnMigrationProgressChanged;
                CloseSpinner();
                throw;
            }

            // Remote, local-copy and start-fresh changes pass an activation and get exceptions;
            // plain changes get false.
            return AwaitChangeAsync(process, propagateFailure: activation is not null);

            // When a migration is required, the progress shown carries a determinate value, so what people see is a
            // step count rather than an animation that says "still going" indefinitely.
            void ProcessOnStarted(IChangeDirectoryProcess startedProcess)
            {
                // Unsubscribing first ensures at most one window opens, even if the process raises
                // Started again.
                startedProcess.Started -= ProcessOnStarted;

                if (migrationRequired)
                {
                    progressSpinner = _progressWindowService.ShowProgress(
                        _localization.Get("LOCALWORKSPACE_SWITCHING_WORKSPACE_DIALOG_title"), out migrationProgress);
                    // Reports the Preparing phase at once, so the window has a message before the
                    // first real migration update arrives.
                    migrationProgress.Report(ToProgressUpdate(
                        new WorkspaceMigrationProgress(WorkspaceMigrationPhase.Preparing), newWorkspace.Name));
                    return;
                }

                progressSpinner = _progressWindowService.ShowSpinner(
                    _localization.Get("LOCALWORKSPACE_SWITCHING_WORKSPACE_DIALOG_title"));
            }

            void ProcessOnMigrationProgressChanged(WorkspaceMigrationProgress progress)
            {
                // The null check covers updates that arrive before the window opens or after
                // CloseSpinner has cleared the reporter.
                migrationProgress?.Report(ToProgressUpdate(progress, newWorkspace.Name));
            }

            void CloseSpinner()
            {
                // Fields are cleared before Dispose, so a second call, from the start-failure path
                // or completion, does nothing, and late progress reports are dropped.
                var spinner = progressSpinner;
                progressSpinner = null;
                migrationProgress = null;

                try
                {
                    spinner?.Dispose();
                }
                catch (Exception ex)
                {
                    _logger.Error("Closing the workspace switching spinner failed - {0}", ex);
                }
            }

            void ProcessOnCompleted((IChangeDirectoryProcess ChangeProcess, WorkspaceChangeOutcome Outcome) completed)
            {
                // Started is not unsubscribed here; it removes itself when it fires.
                completed.ChangeProcess.Completed -= ProcessOnCompleted;
                completed.ChangeProcess.MigrationProgressChanged -= ProcessOnMigrationProgressChanged;

                IWorkspace? changedWorkspace;
                // Succeeded and OpenedPartially leave the new workspace in place, and Failed
                // leaves the old one. Any other outcome persists nothing, though documents are
                // still sent to Core.
                switch (completed.Outcome)
                {
                    case WorkspaceChangeOutcome.Succeeded:
                    case WorkspaceChangeOutcome.OpenedPartially:
                        changedWorkspace = completed.ChangeProcess.NewWorkspace;
                        break;
                    case WorkspaceChangeOutcome.Failed:
                        changedWorkspace = completed.ChangeProcess.OldWorkspace;
                        break;
                    default:
                        changedWorkspace = null;
                        break;
                }

                if (changedWorkspace is not null)
                {
                    try
                    {
                        // A save failure is only logged, so Core, the window and subscribers are
                        // still dealt with.
                        _commonPaths.UpdateSettingsFile();
                    }
                    catch (Exception ex)
                    {
                        _logger.Error("Persisting the workspace change failed - {0}", ex);
                    }
                }

                try
                {
                    _coreManager.SendDocumentsToCore();
                }
                catch (Exception ex)
                {
                    _logger.Error("Sending the documents to Core after the workspace change failed - {0}", ex);
                }

                // The progress window is closed before the shortfall prompt and Completed
                // subscribers run, so neither is shown behind it.
                CloseSpinner();

                // What a migration could not take over has to be told. A starting-fresh choice goes back through this
                // handler as a blank workspace.
                var freshStart = ShowLegacyMigrationShortfall();

                var subscribers = Completed;
                if (subscribers is not null)
                {
                    // CreatedBlankWorkspace is set either by the caller's flag or because this was
                    // a start-fresh activation. For example, StartFreshAsync passes false for the
                    // flag but still produces true.
                    var completedEvent = new ChangeWorkspaceCompleted(
                        completed.ChangeProcess.OldWorkspace,
                        completed.ChangeProcess.NewWorkspace,
                        completed.Outcome,
                        publishAfterChange,
                        createdBlankWorkspace || activation is StartFreshActivation,
                        failureUnreported);
                    // Each delegate in the invocation list is called separately, so the
                    // ChangeWorkspaceCompleted object is built once and shared by all of them.
                    foreach (var subscriber in subscribers.GetInvocationList())
                    {
                        try
                        {
                            ((Action<ChangeWorkspaceCompleted>)subscriber)(completedEvent);
                        }
                        catch (Exception ex)
                        {
                            // One subscriber throwing must not stop the rest being told.
                            _logger.Error("A workspace change completion subscriber failed - {0}", ex);
                        }
                    }
                }

                // Start-fresh is chained on the process's Completion task instead of run here,
                // because this handler still runs inside that process's completion.
                if (freshStart is { } migratedLocalId)
                    StartFreshAfterAsync(completed.ChangeProcess.Completion, migratedLocalId).ExecuteAsync();
            }
        }

        /// <summary>
        /// What a migration could not take over, shown after the change. Returns the migrated
        /// workspace's id when they chose to start fresh, which has to wait until the switch away from it has
        /// finished before the blank workspace is created.
        /// </summary>
        private Guid? ShowLegacyMigrationShortfall()
        {
            try
            {
                // Looks at whichever workspace is active after the change; with none active, or no
                // local id, nothing is shown.
                if (_commonPaths.Workspaces.FirstOrDefault(w => w.Active)?.LocalId is not { } activeLocalId)
                    return null;

                // The shortfall is looked up by local id; only a StartFresh choice in the prompt
                // makes this method return an id.
                var shortfall = _cloudWorkspaceService.TakeLegacyMigrationShortfall(activeLocalId);
                if (shortfall is not null &&
                    _legacyMigrationShortfallPrompt.Show(shortfall) == LegacyMigrationShortfallChoice.StartFresh)
                {
                    return activeLocalId;
                }
            }
            catch (Exception ex)
            {
                _logger.Error("Reporting what the workspace migration could not carry failed - {0}", ex);
            }

            return null;
        }

        /// <summary>
        /// Runs StartFreshAsync after the previous change ends, whatever its outcome.
        /// </summary>
        private async Task StartFreshAfterAsync(Task<WorkspaceChangeOutcome> migratingChange, Guid migratedLocalId)
        {
            try
            {
                // A faulted previous change is logged, and start-fresh still goes ahead.
                await migratingChange;
            }
            catch (Exception ex)
            {
                _logger.Error("The change before Start Fresh reported a failure - {0}", ex);
            }

            await StartFreshAsync(migratedLocalId);
        }

        /// <summary>
        /// Only Succeeded and OpenedPartially count as true; Failed and any other outcome give
        /// false.
        /// </summary>
        private static async Task<bool> AwaitChangeAsync(IChangeDirectoryProcess process, bool propagateFailure)
        {
            try
            {
                var outcome = await process.Completion;
                return outcome is WorkspaceChangeOutcome.Succeeded or WorkspaceChangeOutcome.OpenedPartially;
            }
            catch when (!propagateFailure)
            {
                // Only used when propagateFailure is false; otherwise the filter fails and the
                // exception reaches the caller.
                return false;
            }
        }

        /// <summary>
        /// Builds the window update from the phase's localized message, with the workspace name as
        /// its argument, and a bar fraction based on completed units.
        /// </summary>
        private ProgressUpdate ToProgressUpdate(WorkspaceMigrationProgress progress, string workspaceName)
        {
            // An unlisted phase throws, and that exception comes from inside the progress handler.
            var messageKey = progress.Phase switch
            {
                WorkspaceMigrationPhase.Preparing => "WORKSPACE_MIGRATION_PREPARING_message",
                DO.ChangeDirectory.WorkspaceMigrationPhase.Migrating => "WORKSPACE_MIGRATION_MIGRATING_message",
                WorkspaceMigrationPhase.Downloading => "WORKSPACE_MIGRATION_DOWNLOADING_message",
                WorkspaceMigrationPhase.Converting => "WORKSPACE_MIGRATION_CONVERTING_message",
                WorkspaceMigrationPhase.Finalizing => "WORKSPACE_MIGRATION_FINALIZING_message",
                WorkspaceMigrationPhase.Completed => "WORKSPACE_MIGRATION_COMPLETE_message",
                _ => throw new ArgumentOutOfRangeException(nameof(progress))
            };

            // Five units fill the bar: 3 units give 0.6, 7 are clamped to 1.0, and a negative
            // count gives 0.
            return new ProgressUpdate(
                Value: Math.Clamp(progress.CompletedUnitCount / 5d, 0d, 1d),
                Message: _localization.Get(messageKey, workspaceName),
                CanCancel: true);
        }
    }
}
