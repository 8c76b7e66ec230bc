using System;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using Pro.Common.Dispatcher;
using Pro.Common.ErrorReporting;
using Pro.CoreApplication.Workspace;
using Pro.Entity.Persistence;

namespace ProPresenter.DO.Workspaces;

/// <summary>
/// Adapts the shared Core transition service to DO-owned workspace documents and UI path globals.
/// It does not issue a second identity; Core owns identity updates and this adapter applies Core's
/// returned identity and bound path to the DO document before requesting transition data.
/// </summary>
public class WorkspaceDocumentOrchestrator : IWorkspaceDocumentOrchestrator
{
    private readonly ICloudWorkspaceService _cloudWorkspaceService;
    private readonly IAuthoritativeDocumentSnapshotProvider _snapshotProvider;
    private readonly IErrorReporter _errorReporter;
    private readonly IUiDispatcher _uiDispatcher;
    private readonly TimeSpan _registryWaitTimeout;
    private readonly SemaphoreSlim _transitionGate = new(1, 1);

    /// <summary>
    /// Default time to wait, after Core has returned an opened or migrated identity, for the matching
    /// workspace registry publication to reach the UI-visible registry. Long enough to absorb a busy
    /// UI dispatcher, short enough to fail a wedged consumer rather than leak it forever.
    /// </summary>
    public static readonly TimeSpan DefaultRegistryWaitTimeout = TimeSpan.FromSeconds(10);

    public WorkspaceDocumentOrchestrator(
        ICloudWorkspaceService cloudWorkspaceService,
        IAuthoritativeDocumentSnapshotProvider snapshotProvider,
        IErrorReporter errorReporter,
        IUiDispatcher uiDispatcher,
        TimeSpan? registryWaitTimeout = null)
    {
        _cloudWorkspaceService = cloudWorkspaceService;
        _snapshotProvider = snapshotProvider;
        _errorReporter = errorReporter;
        _uiDispatcher = uiDispatcher;
        // A null timeout selects the 10-second default.
        _registryWaitTimeout = registryWaitTimeout ?? DefaultRegistryWaitTimeout;
    }

    public Task SendWorkspaceDocumentsToCoreAsync(IWorkspace workspace)
    {
        return RunTransitionAsync(() => ActivateLocalWorkspaceAsync(workspace));
    }

    /// <summary>
    /// Every workspace selection, open, but has to land identically for the DO, Core, and skins. A
    /// single gate keeps two selections from interleaving their Core commands, UI path updates, and
    /// registry applications.
    /// </summary>
    private async Task<T> RunTransitionAsync<T>(Func<Task<T>> transition)
    {
        // The gate is taken before the base is captured, so previousBase is the root left by the
        // last completed transition, never one a concurrent switch has half-applied.
        await _transitionGate.WaitAsync().ConfigureAwait(false);
        var previousBase = CommonPaths.Base;
        try
        {
            // The server-authored snapshot pack paths are specific to the workspace they were
            // exported from. Once this selection replaces the base root, grabbing one of them
            // would materialize files ProPresenter has never accepted into the new library,
            // where the next local save promotes them. Clear before the transition begins, then
            // populate once all consumers have observed WorkspaceReady.
            _snapshotProvider.Invalidate();

            return await transition().ConfigureAwait(false);
        }
        catch (WorkspaceRestoredException)
        {
            // Retire the failed switch this task was transporting and restore Core to the root the
            // operator was last shown. CommonPaths is UI-owned journey state: Core cannot learn
            // which document was presented when Save As failed or was cancelled, and schema
            // migration can briefly commit the destination before refusing an old workspace. Apply
            // the DO/WPF restoration before reactivating snapshots so configuration, connections,
            // and media caches resolve the same root Core is serving instead of opening unchanged
            // secondary documents under the failed destination.
            CommonPaths.Base = previousBase;
            await BindSnapshotsAfterReadyAsync(previousBase).ConfigureAwait(false);
            throw;
        }
        catch (Exception exception) when (exception is not WorkspaceActivationIncompleteException)
        {
            // The workspace may already have committed. Bind the snapshots to whatever ProPresenter is
            // now serving so the UI shows the correct library, then surface the failure.
            await BindSnapshotsAfterReadyAsync(CommonPaths.Base).ConfigureAwait(false);
            throw;
        }
        finally
        {
            _transitionGate.Release();
        }
    }

    private Task RunTransitionAsync(Func<Task> transition)
    {
        // The bool result is only a placeholder so non-generic transitions share the same gate and
        // failure handling.
        return RunTransitionAsync<bool>(async () =>
        {
            await transition().ConfigureAwait(false);
            return true;
        });
    }

    /// <summary>
    /// Core may enter an already-running DO through argv or a second-instance signal. This seam
    /// adopts a workspace Core selected without a UI-owned transition: set Core's managed base
    /// directly, verify the reported registry id, then let the same snapshot activation gate publish
    /// only after every consumer has that identity.
    /// </summary>
    public async Task BindCoreLaunchWorkspaceAsync(Guid localId, string rootPath)
    {
        await _transitionGate.WaitAsync().ConfigureAwait(false);
        try
        {
            _cloudWorkspaceService.AdoptCoreLaunchWorkspace(rootPath);
            // Unlike switcher paths there is no previous base to restore here; a failure leaves
            // Core's launch root in place and propagates.
            CommonPaths.Base = rootPath;
            await ApplyRegistryForActiveWorkspaceAsync(entry => entry.LocalId == localId).ConfigureAwait(false);
            // Launch differs from a switcher selection only in provenance. PathStore and downstream
            // consumers must observe the same WorkspaceReady before native media handlers reopen.
            await BindSnapshotsAfterReadyAsync(CommonPaths.Base).ConfigureAwait(false);
        }
        finally
        {
            _transitionGate.Release();
        }
    }

    private async Task ActivateLocalWorkspaceAsync(IWorkspace workspace)
    {
        // When migration is needed the library is opened or kept at its own version and only
        // raised to CurrentDataModelVersion after the registry confirms the active row.
        var shouldUpgrade = Workspace.RequiresMigration(workspace.MinimumRequiredAppVersion);
        var requestedSchema = workspace.MinimumRequiredAppVersion;

        if (workspace.LocalId is { } localId)
        {
            // Select one Core-managed library admitted through the registry. Core opens the
            // canonical path, imports or migrates its identity atomically, and publishes its
            // registry entry; all UI-visible state is gated on Core's reported identity and path.
            var boundPath = await _cloudWorkspaceService.ChangeWorkspaceAsync(localId).ConfigureAwait(false);
            // workspace.Path is replaced with Core's bound path because Core opens the canonical
            // location, which may differ from the path the caller held.
            workspace.Path = boundPath;
            CommonPaths.Base = boundPath;
            await RebindSnapshotsIfActivationFailsAsync(async () =>
            {
                await ApplyRegistryForActiveWorkspaceAsync(entry => entry.LocalId == localId).ConfigureAwait(false);

                if (shouldUpgrade)
                {
                    // The schema is raised only after the registry confirms this workspace is
                    // active, so the version is written to the library Core is actually serving.
                    await _cloudWorkspaceService.SetSchemaVersionAsync(Workspace.CurrentDataModelVersion.ToString()).ConfigureAwait(false);
                    workspace.MinimumRequiredAppVersion = Workspace.CurrentDataModelVersion;
                }

                await BindSnapshotsAfterReadyAsync(CommonPaths.Base).ConfigureAwait(false);
            }).ConfigureAwait(false);
            return;
        }

        var opened = await _cloudWorkspaceService.OpenLocalAsync(
            workspace.Path,
            workspace.Name,
            requestedSchema.ToString(),
            workspace.CloudId).ConfigureAwait(false);

        CommonPaths.Base = opened.RootPath;
        await RebindSnapshotsIfActivationFailsAsync(async () =>
        {
            await ApplyRegistryForActiveWorkspaceAsync(entry => entry.LocalId == opened.LocalId).ConfigureAwait(false);
            // LocalId is assigned only after the registry confirms it, so a failed wait leaves the
            // caller's workspace without an identity Core never published.
            workspace.LocalId = opened.LocalId;

            if (shouldUpgrade)
            {
                await _cloudWorkspaceService.SetSchemaVersionAsync(Workspace.CurrentDataModelVersion.ToString()).ConfigureAwait(false);
                workspace.MinimumRequiredAppVersion = Workspace.CurrentDataModelVersion;
            }

            await BindSnapshotsAfterReadyAsync(CommonPaths.Base).ConfigureAwait(false);
        }).ConfigureAwait(false);
    }

    /// <summary>
    /// Waits for the snapshot Core has now served - the same one opening, migrating, or download
    /// committing bound - and applies it on the UI thread. Matching by id, not by count: imports
    /// finishing behind an older change never stand in for this one.
    /// </summary>
    private async Task<WorkspaceRegistryEntry> ApplyRegistryForActiveWorkspaceAsync(
        Func<WorkspaceRegistryEntry, bool> matchesWorkspace)
    {
        WorkspaceRegistrySnapshot snapshot;
        try
        {
            snapshot = await _cloudWorkspaceService.WhenRegistryChanged
                .Where(candidate => candidate.NeedsImport is false
                                    && candidate.ActiveLocalId is { } activeLocalId
                                    && candidate.Workspaces.Any(entry => entry.LocalId == activeLocalId && matchesWorkspace(entry)))
                .Take(1)
                .Timeout(_registryWaitTimeout)
                .ToTask()
                .ConfigureAwait(false);
        }
        catch (TimeoutException)
        {
            throw new WorkspaceApplicationException(
                "Core did not publish a matching active workspace registry row within " +
                $"{_registryWaitTimeout.TotalSeconds:0.##} seconds.");
        }

        // Single cannot find zero rows, because the Where filter above only lets through a
        // snapshot holding an active row that matches; it would throw only if the registry listed
        // that LocalId twice.
        var activeWorkspace = snapshot.Workspaces.Single(entry => entry.LocalId == snapshot.ActiveLocalId && matchesWorkspace(entry));
        // An unavailable workspace is reported but not thrown: Core has already activated it, so
        // failing here would leave the UI unbound from the library Core serves.
        if (!activeWorkspace.IsAvailable)
        {
            _errorReporter.Error(
                "[{0}] Core reports the workspace it activated at {1} as unavailable, so the client is bound to a workspace whose files cannot be reached.",
                nameof(WorkspaceDocumentOrchestrator),
                activeWorkspace.RootPath);
        }

        // The entries, active id, flag and sequence are copied into locals before dispatching so
        // the UI-thread delegate captures only these values, not the whole snapshot.
        var entries = snapshot.Workspaces
            .Select(entry => (
                entry.LocalId,
                entry.RootPath,
                entry.DisplayName,
                entry.CloudId,
                entry.SchemaVersion,
                entry.IsAvailable))
            .ToArray();
        var activeLocalId = snapshot.ActiveLocalId;
        var needsImport = snapshot.NeedsImport;
        var sequence = snapshot.Sequence;

        await _uiDispatcher.InvokeAsync(
                () => CommonPaths.ApplyRegistry(entries, activeLocalId, needsImport, sequence))
            .ConfigureAwait(false);
        return activeWorkspace;
    }

    public Task<RemoteWorkspace> OpenRemoteWorkspaceAsync(
        IWorkspace workspace,
        Guid? operationId = null,
        CancellationToken cancellationToken = default)
    {
        return RunTransitionAsync(async () =>
        {
            if (workspace.CloudId is not { } cloudId)
            {
                throw new WorkspaceApplicationException("Remote workspace activation requires a Cloud UUID.");
            }

            // A cloud document is always a committed download: the provenance and its remote URL
            // cross the FFI boundary together, owned by Core and rendered by every consumer as the
            // same "a remote" - never whatever local name happens to resemble it.
            var localId = Guid.NewGuid();
            var stagingPath = CommonPaths.ManagedWorkspacePath(localId);
            DownloadedWorkspace downloaded;
            try
            {
                downloaded = await _cloudWorkspaceService.OpenRemoteAsync(
                        cloudId,
                        localId,
                        stagingPath,
                        operationId,
                        cancellationToken)
                    .ConfigureAwait(false);
            }
            catch
            {
                // The managed base directory is derived from the identifier, so a download cannot
                // move its files afterwards - discard the staged root rather than leave a
                // half-downloaded library behind.
                DiscardUncommittedDownloadRoot(stagingPath);
                throw;
            }

            CommonPaths.Base = downloaded.Path;
            await RebindSnapshotsIfActivationFailsAsync(async () =>
            {
                workspace.LocalId = downloaded.LocalId;
                // The schema is written before the registry wait so the registry row this call
                // waits for already reflects the current data model version.
                await _cloudWorkspaceService.SetSchemaVersionAsync(Workspace.CurrentDataModelVersion.ToString()).ConfigureAwait(false);
                await ApplyRegistryForActiveWorkspaceAsync(entry => entry.LocalId == downloaded.LocalId).ConfigureAwait(false);
                workspace.WorkspaceType = WorkspaceType.Synced;
                workspace.MinimumRequiredAppVersion = Workspace.CurrentDataModelVersion;
                workspace.Path = downloaded.Path;
                await BindSnapshotsAfterReadyAsync(CommonPaths.Base).ConfigureAwait(false);
            }).ConfigureAwait(false);

            return downloaded.Workspace;
        });
    }

    public Task OpenAsLocalCopyAsync(IWorkspace copy, ChangeDirectory.LocalCopyActivation activation)
    {
        return RunTransitionAsync(async () =>
        {
            if (copy.LocalId is not { } copyLocalId)
            {
                throw new WorkspaceApplicationException("A local copy needs the identity it was minted with.");
            }
            var opened = await _cloudWorkspaceService.OpenAsLocalCopyAsync(
                    activation.SourceLocalId, copyLocalId, copy.Path, copy.Name)
                .ConfigureAwait(false);
            // Diagnostics are reported as soon as Core returns, before any UI path changes, so
            // they reach the caller even if the later registry wait fails.
            activation.ReportDiagnostics(opened.Diagnostics);
            CommonPaths.Base = opened.RootPath;

            await RebindSnapshotsIfActivationFailsAsync(async () =>
            {
                await ApplyRegistryForActiveWorkspaceAsync(entry => entry.LocalId == copyLocalId)
                    .ConfigureAwait(false);
                copy.Path = opened.RootPath;
                await BindSnapshotsAfterReadyAsync(CommonPaths.Base).ConfigureAwait(false);
            }).ConfigureAwait(false);
        });
    }

    public Task StartFreshAsync(IWorkspace blank, ChangeDirectory.StartFreshActivation activation)
    {
        return RunTransitionAsync(async () =>
        {
            var started = await _cloudWorkspaceService.StartFreshAsync(activation.MigratedLocalId)
                .ConfigureAwait(false);
            // Core has already committed migrations and created the blank workspace by the time its
            // file card succeeds. Let the caller surface that no-restoration outcome before changing
            // UI-owned paths or publishing any snapshot; a blank document is local and has no partial
            // remote download to discard. A later WorkspaceReady failure below still restores the
            // previously bound identity exactly like every other activation.
            blank.LocalId = started.LocalId;
            // ReportStarted runs before CommonPaths.Base changes, so the caller sees the started
            // workspace even if the registry wait below throws.
            activation.ReportStarted(started);
            CommonPaths.Base = started.RootPath;

            await RebindSnapshotsIfActivationFailsAsync(async () =>
            {
                await ApplyRegistryForActiveWorkspaceAsync(entry => entry.LocalId == started.LocalId)
                    .ConfigureAwait(false);
                blank.Path = started.RootPath;
                blank.Name = started.DisplayName;
                await BindSnapshotsAfterReadyAsync(CommonPaths.Base).ConfigureAwait(false);
            }).ConfigureAwait(false);
        });
    }

    /// <summary>
    /// Removes a staged download that a failure left without committed references. A managed root
    /// committed provenance <em>and</em> recorded success, so the cleanup cannot catch such a
    /// download; a cancelled one committed nothing, so its root is no one's data.
    /// </summary>
    private void DiscardUncommittedDownloadRoot(string rootPath)
    {
        try
        {
            // A missing root is not an error: the download may have failed before creating
            // anything.
            if (Directory.Exists(rootPath))
            {
                Directory.Delete(rootPath, recursive: true);
            }
        }
        catch (Exception exception)
        {
            _errorReporter.Error(
                "[{0}] Could not remove the abandoned download root {1}: {2}",
                nameof(WorkspaceDocumentOrchestrator),
                rootPath,
                exception.Message);
        }
    }

    /// <summary>
    /// Preserve consumer rebind, but distinguish a workspace that may already be committed in Core from
    /// a switch Core reported as restored. Core's typed restoration must reach the gating layer
    /// unchanged so a cancelled or failed Save As keeps that connection's exclusive document gate; any
    /// other error after the transition may mean the open, provenance, diagnostics, or save-target
    /// activation has partially advanced.
    /// </summary>
    private async Task RebindSnapshotsIfActivationFailsAsync(Func<Task> finishActivation)
    {
        try
        {
            await finishActivation().ConfigureAwait(false);
        }
        catch (WorkspaceRestoredException)
        {
            // Rethrown unwrapped so RunTransitionAsync's restoration handler still sees the exact
            // type and restores the previous base.
            throw;
        }
        catch (Exception exception)
        {
            // CommonPaths.Base is read here rather than passed in, because it already holds the
            // root this activation set before finishActivation ran.
            var committedRootPath = CommonPaths.Base;
            await BindSnapshotsAfterReadyAsync(committedRootPath).ConfigureAwait(false);
            // Wrapping marks the switch as possibly committed; RunTransitionAsync's filter lets
            // this type pass without a second snapshot bind, since the bind already ran just
            // above.
            throw new WorkspaceActivationIncompleteException(committedRootPath, exception);
        }
    }

    /// <summary>
    /// Installs new UI-visible bases only after every snapshot provider has observed the same
    /// Core-owned WorkspaceReady it was viewing. Do not rethrow: the workspace is already committed,
    /// and PathStore retains its serialized recoverable activation lane.
    /// </summary>
    private async Task BindSnapshotsAfterReadyAsync(string workspacePath)
    {
        try
        {
            // Errors are logged and swallowed because every caller runs this after Core has
            // committed; throwing would hide the transition's real outcome or the exception being
            // rethrown.
            await _snapshotProvider.ActivateAsync().ConfigureAwait(false);
        }
        catch (Exception exception)
        {
            _errorReporter.Error(
                "[{0}] Snapshot bind failed after WorkspaceReady for {1}: {2}",
                nameof(WorkspaceDocumentOrchestrator),
                workspacePath,
                exception);
        }
    }
}
