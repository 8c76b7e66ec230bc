/*
 * Switches the active workspace and reports how the switch ended. Each public entry point leads
 * into the private ChangeWorkspaceAsync overload. That overload refuses an unavailable target that
 * has no activation, and otherwise builds a process from the factory with the currently active
 * workspace as the old one. It wires its Started, MigrationProgressChanged and Completed handlers
 * before calling Start, then waits on the process's Completion task. When the process completes,
 * it runs these steps in order: update the settings file, send documents to Core, close the
 * progress indicator, possibly prompt about a legacy migration shortfall, notify each Completed
 * subscriber, and possibly start fresh. The progress window state lives in locals shared by the
 * nested handlers.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Pro.Common.Background;
using Pro.Common.Logging;
using Pro.CoreApplication.Workspace;
using Pro.Localization.Services;
using Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;
using CloudWorkspaceTransferAttempt = ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace.CloudWorkspaceTransferAttempt;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.CommonPathsWrapper;
using ProPresenter.DO.Workspaces;
using ProPresenter.Controller;
using ProPresenter.ViewModels.Workspaces;

namespace ProPresenter.ViewModels.Settings.Pages.General
{
    /// <summary>
    /// Switches ProPresenter to another workspace for any caller that needs to change the active
    /// workspace without driving the settings page. Runs the change-directory process and tells
    /// the caller what happened through <see cref="Completed"/>.
    /// </summary>
    public class ChangeWorkspaceHandler : IChangeWorkspaceHandler
    {
        private readonly IChangeDirectoryProcessFactory _processFactory;
        private readonly ICommonPathsWrapper _commonPaths;
        private readonly ICoreManager _coreManager;
        private readonly IProgressWindowService _progressWindowService;
        private readonly ILocalization _localization;
        private readonly ILogger _logger;
        private readonly ICloudWorkspaceService _cloudWorkspaceService;
        private readonly ILegacyMigrationShortfallPrompt _legacyMigrationShortfallPrompt;

        /// <summary>
        /// Raised from the completion handler only after settings, documents and progress have been
        /// dealt with. Each subscriber runs in isolation, so one throwing does not stop the others.
        /// </summary>
        public event Action<ChangeWorkspaceCompleted>? Completed;

        public ChangeWorkspaceHandler(
            IChangeDirectoryProcessFactory processFactory,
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

        public void ChangeWorkspace(IWorkspace newWorkspace, bool publishAfterChange = false, bool createdBlankWorkspace = false)
        {
            // The task is discarded, so this caller gets no bool back. The outcome reaches only
            // those subscribed to Completed.
            ChangeWorkspaceAsync(newWorkspace, null, publishAfterChange, true, createdBlankWorkspace).ExecuteAsync();
        }

        public Task<bool> ChangeWorkspaceAsync(IWorkspace newWorkspace, bool publishAfterChange = false, bool showProgress = true)
        {
            // Because no activation is passed, an unavailable target is refused and this returns
            // false.
            return ChangeWorkspaceAsync(newWorkspace, null, publishAfterChange, showProgress);
        }

        public async Task<bool> OpenRemoteWorkspaceAsync(IWorkspace newWorkspace, CloudWorkspaceTransferAttempt transfer, Guid? operationId = null, System.Threading.CancellationToken cancellationToken = default, bool showProgress = true)
        {
            // A local copy of this cloud workspace may already be here; switch to it rather than
            // downloading it again.
            if (newWorkspace.CloudId is { } cloudId)
            {
                // A match needs the same CloudId and a LocalId, and it must be either active or
                // not unavailable. For example, an inactive copy whose folder will not open is
                // skipped, so the download goes ahead.
                IWorkspace? alreadyHere = _commonPaths.Workspaces.FirstOrDefault(w => w.CloudId == cloudId && w.LocalId != null && (w.Active || !w.IsUnavailable));
                if (alreadyHere != null)
                {
                    return await SwitchToDownloadedCopyAsync(alreadyHere, transfer, showProgress, cancellationToken);
                }
            }

            try
            {
                // The remote activation bypasses the unavailability check. Because an activation
                // is present, a faulted Completion is rethrown to the caller instead of becoming
                // false.
                return await ChangeWorkspaceAsync(newWorkspace, new RemoteWorkspaceActivation(transfer, operationId, cancellationToken), false, showProgress);
            }
            catch (AlreadyDownloadedException already)
            {
                // The copy had already been downloaded; switch to it when it is registered here.
                IWorkspace? downloaded = already.RegisteredLocalId is { } registeredLocalId
                    ? _commonPaths.Workspaces.FirstOrDefault(w => w.LocalId == registeredLocalId)
                    : null;
                // Rethrows the original exception when it carries no registered id, or when no
                // listed workspace has that id.
                if (downloaded == null)
                {
                    throw;
                }

                return await SwitchToDownloadedCopyAsync(downloaded, transfer, showProgress, cancellationToken);
            }
        }

        private async Task<bool> SwitchToDownloadedCopyAsync(IWorkspace downloaded, CloudWorkspaceTransferAttempt transfer, bool showProgress, System.Threading.CancellationToken cancellationToken)
        {
            // The Registering step is reported before the cancellation check, so it is recorded
            // even when the token is already cancelled.
            transfer.Reach(CloudWorkspaceTransfer.Types.Step.Registering);
            cancellationToken.ThrowIfCancellationRequested();

            // A copy that is already open needs no switch.
            if (downloaded.Active)
            {
                // The open copy counts as success without starting a process, and Completed is not
                // raised.
                transfer.SwitchedToExistingCopy();
                return true;
            }

            _logger.Info("'{0}' is already on this computer at '{1}'; switching to it instead of downloading it again.", downloaded.Name, downloaded.Path);

            // This is a plain switch with no activation. A false result, which includes a refused
            // unavailable copy, is turned into an exception so the remote open never reports
            // success for it.
            if (!await ChangeWorkspaceAsync(downloaded, null, false, showProgress))
            {
                throw new WorkspaceApplicationException($"'{downloaded.Name}' is already on this computer, but switching to it did not complete.");
            }

            transfer.SwitchedToExistingCopy();
            return true;
        }

        public Task<bool> OpenAsLocalCopyAsync(IWorkspace copy, LocalCopyActivation activation)
        {
            // Runs with no progress indicator and never publishes. The activation makes a faulted
            // change throw.
            return ChangeWorkspaceAsync(copy, activation, false, false);
        }

        public async Task StartFreshAsync(Guid migratedLocalId)
        {
            StartedFresh? started = null;
            // A new local workspace entry is created up front and becomes the target of the
            // switch.
            IWorkspace blankWorkspace = _commonPaths.Workspaces.Create(string.Empty, string.Empty, WorkspaceType.Local);

            try
            {
                // The activation reports its discard result through this callback. It is read only
                // after the awaited switch returns; if the callback never fires, started stays
                // null and no shortfall message is shown.
                StartFreshActivation activation = new(migratedLocalId, answer => started = answer);
                // A false result and an exception both lead to the same failure prompt. In either
                // case the discard messages below are skipped.
                if (!await ChangeWorkspaceAsync(blankWorkspace, activation, false, true))
                {
                    _legacyMigrationShortfallPrompt.ShowStartFreshFailed();
                    return;
                }
            }
            catch (Exception ex)
            {
                // An unexpected failure from the switch is reported as a failed Start Fresh rather
                // than by quoting its message.
                _logger.Error("Start Fresh failed - {0}", ex);
                _legacyMigrationShortfallPrompt.ShowStartFreshFailed();
                return;
            }

            // Say what Start Fresh could not do, once the switch is done.
            switch (started?.Discard)
            {
                // A null answer, or any discard value not listed here, shows nothing.
                case StartFreshDiscard.NotRemoved:
                    _legacyMigrationShortfallPrompt.ShowMigratedWorkspaceNotRemoved();
                    break;
                case StartFreshDiscard.NotRestored:
                    _legacyMigrationShortfallPrompt.ShowConvertedFolderNotRestored();
                    break;
                case StartFreshDiscard.NotListed:
                    _legacyMigrationShortfallPrompt.ShowMigratedWorkspaceNotListed();
                    break;
            }
        }

        private Task<bool> ChangeWorkspaceAsync(IWorkspace newWorkspace, WorkspaceActivation? activation, bool publishAfterChange, bool showProgress, bool createdBlankWorkspace = false)
        {
            // Switching to a copy whose folder will not open cannot succeed unless an activation
            // brings it here.
            if (newWorkspace.IsUnavailable && activation == null)
            {
                // Returns an already-finished false. No process is created and Completed is not
                // raised.
                _logger.Error("Ignoring switch to unavailable workspace '{0}' at '{1}'.", newWorkspace.Name, newWorkspace.Path);
                return Task.FromResult(false);
            }

            // This may be null when no workspace is active; the null is passed on as the old
            // workspace.
            IWorkspace? activeWorkspace = _commonPaths.Workspaces.FirstOrDefault(w => w.Active);
            // Supplying an activation selects the activating process. That choice also makes
            // AwaitChangeAsync let failures through.
            IChangeDirectoryProcess changeDirectoryProcess = activation == null ? _processFactory.CreateChangeDirectoryProcess(activeWorkspace, newWorkspace) : _processFactory.CreateActivatingChangeDirectoryProcess(activeWorkspace, newWorkspace, activation);

            // Decided once, before Start, from the target's minimum version. It chooses between
            // the progress window and the spinner, and controls whether migration progress is
            // subscribed.
            bool migrationRequired = Workspace.RequiresMigration(newWorkspace.MinimumRequiredAppVersion);
            // These two locals are captured by OnStarted, OnMigrationProgressChanged and
            // CloseProgress. They stay null until Started fires, so progress reported before then
            // is dropped.
            IDisposable? progressSpinner = null;
            IProgress<ProgressUpdate>? migrationProgress = null;

            // Show the indicator only once the process has actually started.
            void OnStarted(IChangeDirectoryProcess startedProcess)
            {
                // Unsubscribes itself so the indicator is opened at most once for this process.
                startedProcess.Started -= OnStarted;

                // A migration reports its progress; otherwise a spinner is enough.
                if (migrationRequired)
                {
                    // The window also yields the progress sink through the out parameter, and it
                    // is seeded with a Preparing update so it never starts blank.
                    progressSpinner = _progressWindowService.ShowProgress(_localization.Get("LOCALWORKSPACE_SWITCHING_WORKSPACE_DIALOG_title"), out migrationProgress);
                    migrationProgress.Report(ToProgressUpdate(new WorkspaceMigrationProgress(WorkspaceMigrationPhase.Preparing), newWorkspace.Name));
                    return;
                }

                progressSpinner = _progressWindowService.ShowSpinner(_localization.Get("LOCALWORKSPACE_SWITCHING_WORKSPACE_DIALOG_title"));
            }

            void OnMigrationProgressChanged(WorkspaceMigrationProgress progress)
            {
                // Does nothing before the window exists and after CloseProgress has cleared the
                // sink.
                migrationProgress?.Report(ToProgressUpdate(progress, newWorkspace.Name));
            }

            void CloseProgress()
            {
                // Both locals are cleared before disposing, so a second call does nothing. A
                // failing dispose is logged rather than thrown, which keeps the completion steps
                // running.
                IDisposable? spinner = progressSpinner;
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

            void OnCompleted((IChangeDirectoryProcess process, WorkspaceChangeOutcome outcome) completed)
            {
                // Unwires itself and the progress handler so this process's events reach these
                // closures only once.
                completed.process.Completed -= OnCompleted;
                completed.process.MigrationProgressChanged -= OnMigrationProgressChanged;

                // Make the settings file agree with whichever workspace is now in use.
                IWorkspace? persistedWorkspace = completed.outcome switch
                {
                    WorkspaceChangeOutcome.Activated or WorkspaceChangeOutcome.ActivatedIncomplete => completed.process.NewWorkspace,
                    WorkspaceChangeOutcome.Restored => completed.process.OldWorkspace,
                    _ => null
                };
                // Outcomes other than Activated, ActivatedIncomplete or Restored leave the settings
                // file untouched.
                if (persistedWorkspace != null)
                {
                    // Runs only for Activated, ActivatedIncomplete or Restored. A failure is
                    // logged so documents, progress and subscribers are still handled.
                    try { _commonPaths.UpdateSettingsFile(); }
                    catch (Exception ex) { _logger.Error("Persisting the workspace change failed - {0}", ex); }
                }

                // Hand the open documents over to Core again.
                try { _coreManager.SendDocumentsToCore(); }
                catch (Exception ex) { _logger.Error("Sending the documents to Core after the workspace change failed - {0}", ex); }

                // Closed before the shortfall prompt, so the prompt never appears behind the
                // switching window.
                CloseProgress();

                // Asked once the switch has finished and before anyone wired in reacts to it.
                Guid? startFreshFrom = ShowLegacyMigrationShortfall();

                // Copies the event into a local so a concurrent unsubscribe cannot null it between
                // the check and the calls.
                Action<ChangeWorkspaceCompleted>? subscribers = Completed;
                if (subscribers != null)
                {
                    // CreatedBlankWorkspace is set when the caller said so or when the change was
                    // a Start Fresh activation.
                    ChangeWorkspaceCompleted changeCompleted = new(completed.process.OldWorkspace, completed.process.NewWorkspace, completed.outcome, publishAfterChange, createdBlankWorkspace || activation is StartFreshActivation);
                    // Each delegate is called separately, so an exception from one is logged and
                    // the rest still run.
                    foreach (Action<ChangeWorkspaceCompleted> subscriber in subscribers.GetInvocationList().Cast<Action<ChangeWorkspaceCompleted>>())
                    {
                        try { subscriber(changeCompleted); }
                        catch (Exception ex) { _logger.Error("A workspace change completion subscriber failed - {0}", ex); }
                    }
                }

                if (startFreshFrom is { } migrated)
                {
                    // The switch itself is reported first so every caller has finished its own
                    // handling; StartFreshAsync then changes again.
                    StartFreshAfterAsync(completed.process.Completion, migrated).ExecuteAsync();
                }
            }

            if (showProgress)
            {
                // Without showProgress no handler is added here, so no spinner or window appears
                // at all.
                changeDirectoryProcess.Started += OnStarted;

                if (migrationRequired)
                {
                    // Migration progress is wired only when the target needs migrating, matching
                    // the window choice made in OnStarted.
                    changeDirectoryProcess.MigrationProgressChanged += OnMigrationProgressChanged;
                }
            }

            // Wired before Start so the handler sees every outcome.
            changeDirectoryProcess.Completed += OnCompleted;

            try
            {
                // If Start throws, every handler is removed and any indicator closed before
                // rethrowing. Completed is not raised for that attempt.
                changeDirectoryProcess.Start();
            }
            catch (Exception)
            {
                changeDirectoryProcess.Started -= OnStarted;
                changeDirectoryProcess.Completed -= OnCompleted;
                changeDirectoryProcess.MigrationProgressChanged -= OnMigrationProgressChanged;
                CloseProgress();
                throw;
            }

            // Plain switches turn a faulted Completion into false, while activating switches let
            // the exception reach the caller.
            return AwaitChangeAsync(changeDirectoryProcess, activation != null);
        }

        /// <summary>
        /// Says what the workspace migration could not carry for the active workspace and, where
        /// there is a choice, offers it.
        /// </summary>
        /// <returns>The workspace to start fresh from, when that is what was chosen.</returns>
        private Guid? ShowLegacyMigrationShortfall()
        {
            try
            {
                // Looks at whichever workspace is active now, after the switch. Any exception,
                // including one from the prompt, is logged and treated as no choice.
                IWorkspace? active = _commonPaths.Workspaces.FirstOrDefault(w => w.Active);
                if (active?.LocalId is Guid localId)
                {
                    LegacyMigrationShortfall? shortfall = _cloudWorkspaceService.TakeLegacyMigrationShortfall(localId);
                    if (shortfall != null && _legacyMigrationShortfallPrompt.Show(shortfall) == LegacyMigrationShortfallChoice.StartFresh)
                    {
                        // A local id is returned only when a shortfall was taken for it and the
                        // prompt's answer is StartFresh.
                        return localId;
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Error("Reporting what the workspace migration could not carry failed - {0}", ex);
            }
            return null;
        }

        /// <summary>
        /// Starts fresh once the change that ran the migration has finished.
        /// </summary>
        private async Task StartFreshAfterAsync(Task<WorkspaceChangeOutcome> migratingChange, Guid migratedLocalId)
        {
            // A failed earlier change is logged rather than stopping Start Fresh, which still runs
            // below.
            try { await migratingChange; }
            catch (Exception ex) { _logger.Error("The change before Start Fresh reported a failure - {0}", ex); }

            // Creates a blank workspace and switches to it, showing any shortfall messages once
            // that switch ends.
            await StartFreshAsync(migratedLocalId);
        }

        /// <remarks>
        /// Awaiting the returned task throws if the process could not run due to system problems,
        /// unless propagateFailure is false.
        /// </remarks>
        private static async Task<bool> AwaitChangeAsync(IChangeDirectoryProcess process, bool propagateFailure)
        {
            try
            {
                // Awaiting Completion rethrows a faulted process, which the filtered catch below
                // either swallows or lets through.
                WorkspaceChangeOutcome outcome = await process.Completion;
                // ActivatedIncomplete counts as success here, matching ChangeWorkspaceCompleted.Success;
                // both must change together.
                return outcome is WorkspaceChangeOutcome.Activated or WorkspaceChangeOutcome.ActivatedIncomplete;
            }
            catch when (!propagateFailure)
            {
                // Reached only when propagateFailure is false; otherwise the filter does not match
                // and the exception passes out unchanged.
                return false;
            }
        }

        private ProgressUpdate ToProgressUpdate(WorkspaceMigrationProgress progress, string workspaceName)
        {
            // Each phase maps to a localization key. An unlisted phase throws, and that exception
            // goes to whichever caller reported the progress.
            string message = progress.Phase switch
            {
                WorkspaceMigrationPhase.Preparing => "WORKSPACE_MIGRATION_PREPARING_message",
                WorkspaceMigrationPhase.Migrating => "WORKSPACE_MIGRATION_MIGRATING_message",
                WorkspaceMigrationPhase.Downloading => "WORKSPACE_MIGRATION_DOWNLOADING_message",
                WorkspaceMigrationPhase.Converting => "WORKSPACE_MIGRATION_CONVERTING_message",
                WorkspaceMigrationPhase.Finalizing => "WORKSPACE_MIGRATION_FINALIZING_message",
                WorkspaceMigrationPhase.Complete => "WORKSPACE_MIGRATION_COMPLETE_message",
                _ => throw new ArgumentOutOfRangeException(nameof(progress))
            };

            // The fraction is CompletedUnitCount divided by 5, clamped to the range 0 to 1. For
            // example, 3 units gives 0.6 and 7 units gives 1. The workspace name is passed as the
            // format argument to the localized message.
            return new ProgressUpdate(Math.Clamp(progress.CompletedUnitCount / 5d, 0d, 1d), _localization.Get(message, workspaceName));
        }
    }
}
