using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;
using Pro.CoreApplication.Workspace;
using ProPresenter.DO;
using ProPresenter.DO.CommonPathsWrapper;
using ProPresenter.DO.Workspaces;
using ProPresenter.UI.ViewModels.Workspaces;
using Semver;
using IFileSystem = System.IO.Abstractions.IFileSystem;
using WorkspaceType = ProPresenter.DO.Workspaces.WorkspaceType;

namespace ProPresenter.ViewModels.Workspaces;

[Disposable]
public partial class WorkspaceCollectionVM : IWorkspaceCollectionVM
{
    private readonly PairedCollection<IWorkspace, IWorkspaceItemVM> _workspaces;
    public INotifyEnumerableChanged<IWorkspaceItemVM> Workspaces => _workspaces;
    [Disposable(DisposalMethod.None)]
    private readonly MergedWorkspaceCollection _mergedWorkspaces = new();
    [Disposable]
    private readonly IDisposable _cloudWorkspacesSubscription;
    [Disposable]
    private readonly IDisposable? _registrySubscription;
    [Disposable]
    private readonly IDisposable _catalogSubscription;
    [Disposable]
    private readonly IDisposable _forcedLocalConversionSubscription;
    [Disposable]
    private readonly IDisposable _mediaStoreRepairedSubscription;
    [Disposable]
    private readonly IDisposable _workspaceCollectionChangeSubscription;
    private readonly ICloudWorkspaceService _cloudWorkspaceService;
    private readonly IWorkspaceService _workspaceService;
    private readonly IFileSystem _fileSystem;
    private readonly ICommonPathsWrapper _commonPathsWrapper;
    private readonly IWorkspaceDeletedPrompt _workspaceDeletedPrompt;
    private readonly IWorkspaceForcedLocalPrompt _workspaceForcedLocalPrompt;
    /// <summary>
    /// Kept only for the process lifetime and keyed by local id.
    /// </summary>
    private readonly HashSet<Guid> _deletedNoticesShown = [];
    private bool _ignoreWorkspaceChangedEvent;

    /// <summary>
    /// The most recent remote listing, used to find workspaces that were deleted from Cloud.
    /// </summary>
    private IAvailableWorkspaces? _lastAvailableWorkspaces;
    /// <summary>
    /// Keyed by local id. Holds at most one running conversion per workspace and is emptied as each
    /// one finishes.
    /// </summary>
    private readonly Dictionary<Guid, Task> _conversionsInFlight = [];
    private readonly System.Threading.Lock _workspaceChangedLock = new();
    /// <summary>
    /// Keyed by cloud id and replaced on every rebuild.
    /// </summary>
    private Dictionary<Guid, IWorkspace> _cloudOnlyRows = [];

    public WorkspaceCollectionVM(
        ICloudWorkspaceService cloudWorkspaceService,
        IWorkspaceService workspaceService,
        IWorkspaceItemVMFactory itemVMFactory,
        IUiScheduler uiScheduler,
        IFileSystem fileSystem,
        ICommonPathsWrapper commonPathsWrapper,
        IWorkspaceDeletedPrompt workspaceDeletedPrompt,
        IWorkspaceForcedLocalPrompt workspaceForcedLocalPrompt,
        IAsyncExecutor asyncExecutor)
    {
        _cloudWorkspaceService = cloudWorkspaceService;
        _workspaceService = workspaceService;
        _fileSystem = fileSystem;
        _commonPathsWrapper = commonPathsWrapper;
        _workspaceDeletedPrompt = workspaceDeletedPrompt;
        _workspaceForcedLocalPrompt = workspaceForcedLocalPrompt;

        // _mergedWorkspaces holds the catalog's rows (Core's own model rows plus synthesized
        // cloud-only rows), or Core's workspaces while there is no catalog; ApplyCatalog keeps
        // it in sync.
        _workspaces = new PairedCollection<IWorkspace, IWorkspaceItemVM>(
            _mergedWorkspaces,
            itemVMFactory.Create);

        _cloudWorkspacesSubscription = cloudWorkspaceService.WhenWorkspacesChanged
            .ObserveOn(uiScheduler.Scheduler)
            .Subscribe(w =>
            {
                // Stored before the run starts, so the run and the re-run check both see the
                // latest listing.
                _lastAvailableWorkspaces = w;
                asyncExecutor.ExecuteAsync(OnWhenWorkspacesChangedAsync);
            });

        _registrySubscription = cloudWorkspaceService.WhenRegistryChanged
            .ObserveOn(uiScheduler.Scheduler)
            .Subscribe(OnRegistryChanged);

        _catalogSubscription = cloudWorkspaceService.WhenCatalogChanged
            .ObserveOn(uiScheduler.Scheduler)
            .Subscribe(_ => ApplyCatalog());

        _forcedLocalConversionSubscription = cloudWorkspaceService.WhenForcedLocalConversion
            .ObserveOn(uiScheduler.Scheduler)
            .Subscribe(conversion => _workspaceForcedLocalPrompt.Show(
                conversion.WorkspaceName,
                conversion.Reason,
                conversion.MediaDemotionRefused));

        _mediaStoreRepairedSubscription = cloudWorkspaceService.WhenMediaStoreRepaired
            .ObserveOn(uiScheduler.Scheduler)
            .Subscribe(_workspaceForcedLocalPrompt.ShowMediaStoreRepaired);

        _workspaceCollectionChangeSubscription = _workspaceService.Workspaces
            .WhenCollectionChanges()
            .ObserveOn(uiScheduler.Scheduler)
            .Subscribe(_ => ApplyCatalog());

        // Seed the merged list from whatever the services already hold, so it isn't left empty
        // until the next change arrives.
        ApplyCatalog();
    }

    /// <summary>
    /// Applies the registry's paths, then re-applies the catalog so the list reflects the
    /// registry's latest rows.
    /// </summary>
    private void OnRegistryChanged(WorkspaceRegistrySnapshot snapshot)
    {
        ProPresenter.DO.CommonPaths.ApplyRegistry(
            snapshot.Workspaces.Select(entry => (entry.LocalId, entry.RootPath, entry.DisplayName, entry.CloudId, entry.SchemaVersion, entry.IsAvailable)).ToArray(),
            snapshot.ActiveLocalId,
            snapshot.NeedsImport,
            snapshot.Sequence);
        // The catalog is applied before the notice, so the list is current when the prompt
        // appears.
        ApplyCatalog();

        ShowDeletedFromCloudNoticeForActiveWorkspace(snapshot);
    }

    /// <summary>
    /// Shows the deleted-from-Cloud notice for the active workspace at most once per workspace
    /// per process, since the registry may publish the same state repeatedly. Skipped while the
    /// snapshot still needs an import.
    /// </summary>
    private void ShowDeletedFromCloudNoticeForActiveWorkspace(WorkspaceRegistrySnapshot snapshot)
    {
        // During an import the shown set is neither pruned nor extended.
        if (snapshot.NeedsImport)
        {
            return;
        }

        // Prunes the set to ids that are still flagged as deleted. Once an acknowledgement clears
        // the flag, the id drops out, so a later deletion of the same workspace shows the notice
        // again. This runs before the active-id check so pruning happens even when no workspace is
        // active.
        _deletedNoticesShown.IntersectWith(snapshot.Workspaces.Where(entry => entry.DeletedFromCloud).Select(entry => entry.LocalId));

        if (snapshot.ActiveLocalId is not { } activeId)
        {
            return;
        }

        var activeEntry = snapshot.Workspaces.FirstOrDefault(entry => entry.LocalId == activeId);
        if (activeEntry is { DeletedFromCloud: true } && !_deletedNoticesShown.Contains(activeId))
        {
            ShowDeletedAndAcknowledge(activeId, activeEntry.DisplayName);
        }
    }

    /// <summary>
    /// Records the notice as shown for a registered workspace, shows it, then acknowledges it so
    /// the registry stops reporting it.
    /// </summary>
    private void ShowDeletedAndAcknowledge(Guid? localId, string workspaceName)
    {
        // Without a local id the notice is neither recorded nor acknowledged, so it can be shown
        // again on a later call.
        if (localId is { } id)
        {
            _deletedNoticesShown.Add(id);
        }

        _workspaceDeletedPrompt.Show(workspaceName);

        if (localId is { } acknowledgeId)
        {
            // Not awaited. Failures are logged inside and never reach the caller.
            _ = AcknowledgeDeletedFromCloudAsync(acknowledgeId);
        }
    }

    private async Task AcknowledgeDeletedFromCloudAsync(Guid localId)
    {
        try
        {
            await _cloudWorkspaceService.AcknowledgeDeletedFromCloudAsync(localId);
        }
        catch (Exception ex)
        {
            Log.Error("Acknowledging the deleted-from-Cloud notice for {0} failed: {1}", localId, ex);
        }
    }


    private void Workspaces_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        ApplyCatalog();
    }

    /// <summary>
    /// Converts the active and inactive workspaces that the latest remote listing no longer
    /// contains, and runs again if a different listing arrived in the meantime.
    /// </summary>
    private async Task OnWhenWorkspacesChangedAsync()
    {
        // Re-entry guard. A listing that arrives during a run returns here without work, and the
        // check after the finally blocks picks it up instead. The flag is set before the first
        // await, so a second run started on the UI scheduler sees it.
        if (_ignoreWorkspaceChangedEvent) return;
        _ignoreWorkspaceChangedEvent = true;

        // Captures the listing as received rather than re-reading _lastAvailableWorkspaces: the
        // field may be updated again while the conversions below are awaited.
        var processedListing = _lastAvailableWorkspaces;

        try
        {
            var activeWorkspace = _workspaceService.Workspaces.FirstOrDefault(w => w.Active);
            try
            {
                if (activeWorkspace != null && CheckWorkspaceNeedsConvertToLocal(activeWorkspace))
                {
                    await ConvertDeletedActiveWorkspaceAsync(activeWorkspace);
                }
            }
            finally
            {
                // In a finally so inactive workspaces are still converted when the active
                // conversion throws; that exception propagates once this completes.
                await ConvertDeletedInactiveWorkspacesAsync();
            }
        }
        finally
        {
            _ignoreWorkspaceChangedEvent = false;
        }

        // If a different listing arrived while converting, run again against it.
        if (_lastAvailableWorkspaces is AvailableWorkspaces lastAvailable &&
            (processedListing is not AvailableWorkspaces processed ||
             !ListsTheSameWorkspaces(processed, lastAvailable)))
        {
            await OnWhenWorkspacesChangedAsync();
        }
    }

    /// <summary>
    /// Compares ids in order, so a reordered listing counts as different. For example, [A, B] then
    /// [B, A] triggers one more run.
    /// </summary>
    private static bool ListsTheSameWorkspaces(AvailableWorkspaces first, AvailableWorkspaces second)
    {
        return first.Workspaces.Select(w => w.Id).SequenceEqual(second.Workspaces.Select(w => w.Id));
    }

    /// <summary>
    /// Converts the active workspace to local and then handles applying the local state.
    /// </summary>
    private async Task ConvertDeletedActiveWorkspaceAsync(IWorkspace activeWorkspace)
    {
        Func<Task> convert = activeWorkspace.LocalId is { } activeLocalId
            ? () => _cloudWorkspaceService.ConvertToLocalAsync(activeLocalId, deletedOnServer: true)
            : () => _cloudWorkspaceService.ConvertToLocalAsync();
        // False means an organization mismatch, and nothing further is applied.
        if (!await ConvertDeletedAsync(activeWorkspace, convert))
        {
            return;
        }

        if (activeWorkspace.LocalId is { } clearedLocalId)
        {
            await ApplyClearedRegistryRowAsync(clearedLocalId);
        }
        else
        {
            // No registry row to mirror, so without this local write there'd be nothing.
            activeWorkspace.ConvertToLocalWorkspace();
        }
    }

    /// <summary>
    /// Shared by the active and inactive conversion paths. Returns false only for an
    /// organization mismatch, which both callers treat as "leave it alone" rather than failure;
    /// anything else still throws.
    /// </summary>
    private async Task<bool> ConvertDeletedAsync(IWorkspace workspace, Func<Task> convert)
    {
        try
        {
            await convert();
        }
        catch (WorkspaceOrganizationMismatchException)
        {
            return false;
        }
        catch
        {
            // Core may already have cleared the row before the failure, so the notice is still
            // shown before rethrowing.
            ShowDeletedAndAcknowledge(workspace.LocalId, workspace.Name);
            throw;
        }

        ShowDeletedAndAcknowledge(workspace.LocalId, workspace.Name);
        return true;
    }

    /// <summary>
    /// Converts the inactive registered workspaces that the remote listing no longer contains.
    /// Failures are logged per workspace so one bad row doesn't stop the rest; an organization
    /// mismatch is expected and ignored.
    /// </summary>
    private async Task ConvertDeletedInactiveWorkspacesAsync()
    {
        foreach (var deletedWorkspace in _workspaceService.Workspaces
                     .Where(w => !w.Active && CheckWorkspaceNeedsConvertToLocal(w))
                     .ToList())
        {
            // The list was snapshotted before any awaits, and earlier iterations await Core. A row
            // may have become active or already been converted by then, so both conditions are
            // checked again.
            if (deletedWorkspace.Active || deletedWorkspace.LocalId is not { } deletedLocalId)
            {
                continue;
            }

            if (!CheckWorkspaceNeedsConvertToLocal(deletedWorkspace))
            {
                continue;
            }

            try
            {
                // Concurrent model changes can land during this awaited Core work.
                await ConvertOnceAsync(deletedLocalId, () => ConvertRegisteredToLocalAsync(deletedLocalId));
            }
            catch (WorkspaceOrganizationMismatchException)
            {
                // Expected, not an error (see the method comment).
            }
            catch (Exception ex)
            {
                Log.Error("Converting deleted Cloud workspace {0} to local failed: {1}", deletedLocalId, ex);
            }
        }
    }

    /// <summary>
    /// Rebuilds the list from the latest catalog, or from Core's workspaces when there is none,
    /// and synchronizes it into the merged collection. Cloud-only rows are carried across
    /// rebuilds so they keep their identity.
    /// </summary>
    private void ApplyCatalog()
    {
        // ApplyCatalog runs from several subscriptions and from the registry, adopt and
        // constructor paths, so rebuilds are serialized.
        using var _ = _workspaceChangedLock.EnterScope();

        // Swapped out before rebuilding, so a cloud-only row that ToRow doesn't reproduce this
        // pass is dropped. Reused rows keep their instance.
        var previousCloudOnlyRows = _cloudOnlyRows;
        _cloudOnlyRows = [];

        // OfType drops the entries ToRow returns null for. Core's list is used only when there is
        // no catalog at all; an empty catalog yields an empty list.
        var rows = (_cloudWorkspaceService.LatestCatalog?.Select(entry => ToRow(entry, previousCloudOnlyRows)).OfType<IWorkspace>())
            ?.ToList()
            ?? _workspaceService.Workspaces.ToList();
        // Matching is by reference, so a row stays in place only while it is the same instance.
        // This is why synthesized cloud-only rows are carried over instead of being recreated.
        rows.SynchronizeTo(
            _mergedWorkspaces,
            (left, right) => ReferenceEquals(left, right),
            (left, i) => _mergedWorkspaces.Insert(i, left),
            _mergedWorkspaces.Move,
            _mergedWorkspaces.RemoveAt);
    }

    /// <summary>
    /// Returns Core's model row for an entry with a local id, updated from the entry. For a
    /// cloud-only entry that Core doesn't know yet, reuses or creates a synthesized row.
    /// Returns null otherwise.
    /// </summary>
    private IWorkspace? ToRow(WorkspaceCatalogEntry entry, Dictionary<Guid, IWorkspace> previousCloudOnlyRows)
    {
        if (entry.LocalId is { } localId)
        {
            var modelRow = _workspaceService.Workspaces.FirstOrDefault(w => w.LocalId == localId);
            if (modelRow != null)
            {
                modelRow.Name = entry.DisplayName;
                modelRow.WorkspaceSizeInBytes = entry.SizeInBytes;
                modelRow.LastModified = entry.Updated;
                // An unparsable schema version leaves the model row's previous value. Synthesized
                // rows below fall back to Workspace.FallbackDataModelVersion instead.
                if (SemVersion.TryParse(entry.SchemaVersion, SemVersionStyles.Any, out var schemaVersion))
                {
                    modelRow.MinimumRequiredAppVersion = schemaVersion;
                }
            }
            return modelRow;
        }

        // Skips entries with neither id, and cloud entries Core already has a row for, so the same
        // workspace isn't listed twice.
        if (entry.CloudId is not { } cloudId ||
            _workspaceService.Workspaces.Any(w => w.CloudId == cloudId))
        {
            return null;
        }

        if (previousCloudOnlyRows.TryGetValue(cloudId, out var synthesized))
        {
            synthesized.Name = entry.DisplayName;
            synthesized.WorkspaceSizeInBytes = entry.SizeInBytes;
            synthesized.LastModified = entry.Updated;
        }
        else
        {
            synthesized = _workspaceService.Workspaces.Create(
                entry.DisplayName,
                string.Empty,
                WorkspaceType.Cloud,
                cloudId,
                entry.SizeInBytes,
                entry.Updated);
        }

        synthesized.MinimumRequiredAppVersion = SemVersion.TryParse(entry.SchemaVersion, SemVersionStyles.Any, out var cloudSchemaVersion)
            ? cloudSchemaVersion
            : Workspace.FallbackDataModelVersion;
        // Recorded so the next rebuild reuses this instance.
        _cloudOnlyRows[cloudId] = synthesized;
        return synthesized;
    }

    /// <summary>
    /// Converts the workspace to local if the remote listing no longer contains it; otherwise
    /// shows a pending deleted-from-Cloud notice for it once.
    /// </summary>
    public async Task EnsureCloudWorkspaceExists(IWorkspace workspace)
    {
        // A completed conversion already showed the notice. On an organization mismatch, control
        // falls through to the pending-notice check; any other failure propagates.
        if (CheckWorkspaceNeedsConvertToLocal(workspace) &&
            await ConvertDeletedAsync(workspace, () => ConvertToLocalAsync(workspace)))
        {
            return;
        }

        if (workspace.LocalId is not { } localId)
        {
            return;
        }

        // A registry flag left pending is shown at most once per process, like the
        // active-workspace notice.
        if (!_deletedNoticesShown.Contains(localId) &&
            _cloudWorkspaceService.LatestRegistry?.Workspaces.Any(entry => entry.LocalId == localId && entry.DeletedFromCloud) is true)
        {
            ShowDeletedAndAcknowledge(localId, workspace.Name);
        }
    }

    public async Task ConvertToLocalAsync(IWorkspace workspace)
    {
        // Without a registry row there is nothing to wait for, so the model row is converted
        // directly.
        if (workspace.LocalId is not { } localId)
        {
            workspace.ConvertToLocalWorkspace();
            return;
        }

        // Shared with both deleted-Cloud conversion paths, so a concurrent model change cannot
        // start the same registry conversion while the user switches this row to Local.
        await ConvertOnceAsync(localId, () => ConvertRegisteredToLocalAsync(localId));
    }

    private async Task ConvertOnceAsync(Guid localId, Func<Task> convert)
    {
        // A second caller for the same local id waits on the running conversion and sees its
        // outcome, including its exception, instead of starting another.
        if (_conversionsInFlight.TryGetValue(localId, out var existing))
        {
            await existing;
            return;
        }

        var task = convert();
        _conversionsInFlight[localId] = task;
        try
        {
            await task;
        }
        finally
        {
            // Removed even on failure, so a later call can retry the conversion.
            _conversionsInFlight.Remove(localId);
        }
    }

    private async Task ConvertRegisteredToLocalAsync(Guid localId)
    {
        await _cloudWorkspaceService.ConvertToLocalAsync(localId, deletedOnServer: true);
        await ApplyClearedRegistryRowAsync(localId);
    }

    /// <summary>
    /// Waits for Core to publish the cleared row instead of assuming the write already did, then
    /// applies that snapshot.
    /// </summary>
    private async Task ApplyClearedRegistryRowAsync(Guid localId)
    {
        var timeout = WorkspaceDocumentOrchestrator.DefaultRegistryWaitTimeout;
        WorkspaceRegistrySnapshot clearedSnapshot;
        try
        {
            // Also matches a snapshot where the row is gone entirely. Take(1) completes on the
            // first match, and Timeout turns a missing publish into a TimeoutException.
            clearedSnapshot = await _cloudWorkspaceService.WhenRegistryChanged
                .Where(candidate => !candidate.NeedsImport &&
                    !candidate.Workspaces.Any(entry => entry.LocalId == localId && entry.CloudId != null))
                .Take(1)
                .Timeout(timeout)
                .ToTask();
        }
        catch (TimeoutException)
        {
            throw new WorkspaceApplicationException(
                $"Core did not publish workspace {localId} as local within {timeout.TotalSeconds:0.##} seconds.");
        }

        // Goes through the normal registry path, so paths, catalog and the deleted notice are all
        // updated from this snapshot.
        OnRegistryChanged(clearedSnapshot);
    }

    /// <summary>
    /// Marks the active workspace as a live Cloud workspace with the given cloud id and
    /// refreshes the list.
    /// </summary>
    public void AdoptCloudWorkspace(Guid cloudId)
    {
        var activeWorkspace = _workspaceService.Workspaces.FirstOrDefault(w => w.Active);
        if (activeWorkspace != null)
        {
            activeWorkspace.WorkspaceType = WorkspaceType.Cloud;
            activeWorkspace.CloudId = cloudId;
        }
        // Rebuilt immediately so the list reflects the new type and cloud id without waiting for a
        // service change.
        ApplyCatalog();
    }

    private bool CheckWorkspaceNeedsConvertToLocal(IWorkspace workspace)
    {
        // Only an AvailableWorkspaces listing can trigger conversion; no listing, or any other
        // kind, never does. Workspaces without a cloud id are never converted.
        if (_lastAvailableWorkspaces is not AvailableWorkspaces available ||
            workspace.CloudId is not { } cloudId)
        {
            return false;
        }

        // An empty listing makes every workspace with a cloud id need conversion.
        return available.Workspaces.All(r => r.Id != cloudId);
    }

    /// <summary>
    /// The mutable list behind <see cref="_workspaces"/>.
    /// </summary>
    private sealed class MergedWorkspaceCollection : ImmutableObservableCollection<IWorkspace>
    {
        public void Add(IWorkspace workspace) => Collection.Add(workspace);
        public void RemoveAt(int index) => Collection.RemoveAt(index);
        public void Clear() => Collection.Clear();
        public void Insert(int index, IWorkspace workspace) => Collection.Insert(index, workspace);
        public void Move(int oldIndex, int newIndex) => Collection.Move(oldIndex, newIndex);
    }
}
