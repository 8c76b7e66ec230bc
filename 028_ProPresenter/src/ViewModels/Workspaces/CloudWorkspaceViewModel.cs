using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.IO.Abstractions;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Logging;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.CoreApplication.Workspace;
using Pro.Common.Background;
using Pro.Localization.Services;
using Pro.UI.DialogService;
using ProPresenter.DO;
using ProPresenter.DO.CommonPathsWrapper;
using ProPresenter.DO.Workspaces;
using ProPresenter.UI.ViewModels.Workspaces;
using Pro.Common.Utility;
using Semver;

namespace ProPresenter.ViewModels.Workspaces;

[Disposable(new[] { "_cloudWorkspacesSubscription", "_registrySubscription", "_catalogSubscription", "_forcedLocalConversionSubscription", "_workspaceCollectionChangeSubscription" })]
public partial class WorkspaceCollectionVM : IWorkspaceCollectionVM
{
    private readonly PairedCollection<IWorkspace, IWorkspaceItemVM> _workspaces;
    private readonly IDisposable _cloudWorkspacesSubscription;
    private readonly IDisposable _registrySubscription;
    private readonly IDisposable _catalogSubscription;
    private readonly IDisposable _forcedLocalConversionSubscription;
    private readonly IDisposable _workspaceCollectionChangeSubscription;
    private readonly ICloudWorkspaceService _cloudWorkspaceService;
    private readonly IWorkspaceService _workspaceService;
    private readonly IFileSystem _fileSystem;
    private readonly ICommonPathsWrapper _commonPathsWrapper;
    private readonly IWorkspaceDeletedPrompt _workspaceDeletedPrompt;
    private readonly IWorkspaceForcedLocalPrompt _workspaceForcedLocalPrompt;
    private bool _ignoreWorkspaceChangedEvent;
    private IAvailableWorkspaces? _lastAvailableWorkspaces;

    public INotifyEnumerableChanged<IWorkspaceItemVM> Workspaces => _workspaces;

    // The rows shown to the user: registered workspaces and Cloud-only catalog entries, in catalog order.
    private readonly MergedWorkspaceCollection _mergedWorkspaces = new();

    // Local IDs whose conversion silently completed while a different workspace was active. They
    // have to be announced once they become the active workspace.
    private readonly HashSet<Guid> _deletedWhileInactive = new();

    // Conversions in flight, keyed by the Local ID being converted. A row can be marked deleted
    // more than once while its conversion is still running.
    private readonly Dictionary<Guid, Task> _conversionsInFlight = new();

    private readonly Lock _workspaceChangedLock = new Lock();
    private Dictionary<Guid, IWorkspace> _cloudOnlyRows = new();

    public WorkspaceCollectionVM(
        ICloudWorkspaceService cloudWorkspaceService,
        IWorkspaceService workspaceService,
        IWorkspaceItemVMFactory itemVMFactory,
        IUiScheduler uiScheduler,
        IFileSystem fileSystem,
        ICommonPathsWrapper commonPathsWrapper,
        IWorkspaceDeletedPrompt workspaceDeletedPrompt,
        IWorkspaceForcedLocalPrompt workspaceForcedLocalPrompt,
        IAsyncExecutor asyncExecutor
    )
    {
        _cloudWorkspaceService = cloudWorkspaceService;
        _workspaceService = workspaceService;
        _fileSystem = fileSystem;
        _commonPathsWrapper = commonPathsWrapper;
        _workspaceDeletedPrompt = workspaceDeletedPrompt;
        _workspaceForcedLocalPrompt = workspaceForcedLocalPrompt;

        _workspaces = new(
            _mergedWorkspaces,
            new(itemVMFactory.Create)
        );

        _cloudWorkspacesSubscription = cloudWorkspaceService
            .WhenWorkspacesChanged
            .ObserveOn(uiScheduler.Scheduler)
            .Subscribe(w =>
                {
                    _lastAvailableWorkspaces = w;
                    // The listing is stored here on the UI scheduler; the async handler reads the
                    // latest value, not necessarily this one.
                    asyncExecutor.ExecuteAsync(OnWhenWorkspacesChangedAsync);
                });

        _registrySubscription = cloudWorkspaceService
            .WhenRegistryChanged
            .ObserveOn(uiScheduler.Scheduler)
            .Subscribe(OnRegistryChanged);

        _catalogSubscription = cloudWorkspaceService
            .WhenCatalogChanged
            .ObserveOn(uiScheduler.Scheduler)
            .Subscribe(_ => ApplyCatalog());

        _forcedLocalConversionSubscription = cloudWorkspaceService
            .WhenForcedLocalConversion
            .ObserveOn(uiScheduler.Scheduler)
            .Subscribe(conversion => _workspaceForcedLocalPrompt.Show(conversion.WorkspaceName, conversion.Reason));

        _workspaceCollectionChangeSubscription = _workspaceService
            .Workspaces
            .WhenCollectionChanges()
            .ObserveOn(uiScheduler.Scheduler)
            .Subscribe(_ => ApplyCatalog());

        // Initial seed so the rows are correct before the first publish.
        ApplyCatalog();
    }

    private void OnRegistryChanged(WorkspaceRegistrySnapshot snapshot)
    {
        CommonPaths.ApplyRegistry(
            snapshot.Workspaces
                .Select(entry => (entry.LocalId, entry.RootPath, entry.DisplayName, entry.CloudId, entry.SchemaVersion, entry.IsAvailable))
                .ToArray(),
            snapshot.ActiveLocalId,
            snapshot.NeedsImport,
            snapshot.Sequence);

        ApplyCatalog();
    }

    private void Workspaces_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        ApplyCatalog();
    }

    /// <summary>
    /// Handle active workspace getting deleted and automatically convert it to local.
    /// </summary>
    private async Task OnWhenWorkspacesChangedAsync()
    {
        // Reentrancy guard: a listing that arrives while a pass is awaiting only updates
        // _lastAvailableWorkspaces, and the tail of the pass below rechecks it, so conversions
        // never run twice in parallel.
        if (_ignoreWorkspaceChangedEvent)
        {
            return;
        }

        _ignoreWorkspaceChangedEvent = true;
        // Snapshot the listing this pass acts on, so a newer listing published during the awaits
        // can be detected afterwards.
        var listing = _lastAvailableWorkspaces;
        try
        {
            var activeWorkspace = _workspaceService.Workspaces.FirstOrDefault(w => w.Active);
            try
            {
                if (activeWorkspace is not null && CheckWorkspaceNeedsConvertToLocal(activeWorkspace))
                {
                    await ConvertDeletedActiveWorkspaceAsync(activeWorkspace);
                }
            }
            finally
            {
                // Runs even when the active conversion aborts: an inactive deleted row that stays
                // Cloud looks like the user's data is still backed up online.
                await ConvertDeletedInactiveWorkspacesAsync();
            }
        }
        finally
        {
            // Cleared before the recheck below, otherwise the recursive call would return
            // immediately at the guard.
            _ignoreWorkspaceChangedEvent = false;
        }

        // Compared by ID sequence only, so a republish with the same workspaces in the same order
        // does not start another pass; a reorder does.
        if (_lastAvailableWorkspaces is AvailableWorkspaces latest
            && (listing is not AvailableWorkspaces seen || !ListsTheSameWorkspaces(seen, latest)))
        {
            // Core may publish another listing after this one. Recheck any row that reappeared
            // without waiting on its next unrelated notification.
            await OnWhenWorkspacesChangedAsync();
        }
    }

    private static bool ListsTheSameWorkspaces(AvailableWorkspaces first, AvailableWorkspaces second) =>
        first.Workspaces.Select(w => w.Id).SequenceEqual(second.Workspaces.Select(w => w.Id));

    /// <summary>
    /// The active workspace has been removed from the cloud account, convert it to local.
    /// </summary>
    private async Task ConvertDeletedActiveWorkspaceAsync(IWorkspace activeWorkspace)
    {
        // Converts whichever workspace the service treats as active, without passing an ID.
        if (!await ConvertDeletedAsync(() => _cloudWorkspaceService.ConvertToLocalAsync()))
        {
            // Nothing was converted.
            return;
        }

        // Registry-backed workspaces change state through the registry publish; others are flipped
        // in memory.
        if (activeWorkspace.LocalId is Guid localId)
        {
            await ApplyClearedRegistryRowAsync(localId);
        }
        else
        {
            // Not registry backed.
            activeWorkspace.ConvertToLocalWorkspace();
        }
    }

    /// <summary>
    /// Runs a deleted-workspace conversion and announces that the Cloud copy is gone. Returns false
    /// when there was nothing to convert (for example the organization no longer matches).
    /// </summary>
    private async Task<bool> ConvertDeletedAsync(Func<Task> convert)
    {
        try
        {
            await convert();
        }
        catch (WorkspaceOrganizationMismatchException)
        {
            // Owned by a different organization: the workspace is not converted and there is
            // nothing to announce.
            return false;
        }
        catch
        {
            // An unknown failure mid-conversion can still have converted the documents. The
            // user must not be left unaware.
            _workspaceDeletedPrompt.Show();
            // Rethrown after the prompt so the caller still sees the failure.
            throw;
        }

        _workspaceDeletedPrompt.Show();
        return true;
    }

    /// <summary>
    /// Convert the inactive workspaces which have been deleted from the cloud account to local.
    /// </summary>
    private async Task ConvertDeletedInactiveWorkspacesAsync()
    {
        // Filtered once up front, then each row is rechecked inside the loop because earlier
        // awaits can change activity or the listing.
        var workspacesToConvert = _workspaceService.Workspaces.Where(w => !w.Active && CheckWorkspaceNeedsConvertToLocal(w)).ToList();

        foreach (var workspace in workspacesToConvert)
        {
            if (workspace.Active)
            {
                continue;
            }
            // Can't convert a workspace which is missing ID so don't try to.
            if (workspace.LocalId is not Guid deletedLocalId)
            {
                continue;
            }

            if (!CheckWorkspaceNeedsConvertToLocal(workspace))
            {
                continue;
            }

            try
            {
                // Recorded only once the conversion has completed, so it can be announced when
                // the workspace becomes active.
                await ConvertOnceAsync(deletedLocalId, async () =>
                {
                    await ConvertRegisteredToLocalAsync(deletedLocalId);
                    // Added only after the conversion succeeded; a joined in-flight conversion
                    // started by ConvertToLocalAsync does not add the ID.
                    _deletedWhileInactive.Add(deletedLocalId);
                });
            }
            catch (WorkspaceOrganizationMismatchException)
            {
                // Owned by a different organization, so the row stays Cloud.
            }
            catch (Exception exception)
            {
                // Leave only this row Cloud, without touching rows that converted correctly.
                Log.Error("Converting deleted Cloud workspace {0} to local failed: {1}", deletedLocalId, exception);
            }
        }
    }

    private void ApplyCatalog()
    {
        // The seed also runs during construction.
        using var _ = _workspaceChangedLock.EnterScope();

        // Cloud-only rows from the previous pass. Reuse the same instances instead of
        // recreating them.
        var previousCloudOnlyRows = _cloudOnlyRows;
        // Rows not produced again in this pass drop out of _cloudOnlyRows and are not reused by
        // the next pass.
        _cloudOnlyRows = new();

        // Without a catalog, the registered workspaces are shown as they are.
        CollectionHelper.SynchronizeTo<IWorkspace, IWorkspace>(
            _cloudWorkspaceService.LatestCatalog
                ?.Select(entry => ToRow(entry, previousCloudOnlyRows))
                .OfType<IWorkspace>()
                .ToList()
            ?? _workspaceService.Workspaces.ToList(),
            _mergedWorkspaces,
            (workspace, value) => ReferenceEquals(workspace, value),
            (workspace, i) => _mergedWorkspaces.Insert(i, workspace),
            _mergedWorkspaces.Move,
            _mergedWorkspaces.RemoveAt);
    }

    private IWorkspace? ToRow(WorkspaceCatalogEntry entry, Dictionary<Guid, IWorkspace> previousCloudOnlyRows)
    {
        // An entry with a Local ID never produces a Cloud-only row, even when no registered
        // workspace matches it.
        if (entry.LocalId is Guid localId)
        {
            var local = _workspaceService.Workspaces.FirstOrDefault(w => w.LocalId == localId);
            if (local is not null)
            {
                // Keep the registered workspace's metadata in step with the catalog.
                local.Name = entry.DisplayName;
                local.WorkspaceSizeInBytes = entry.SizeInBytes;
                local.LastModified = entry.Updated;
                // For registered workspaces, an unparsable schema version leaves the previous
                // minimum version unchanged, unlike Cloud-only rows.
                if (SemVersion.TryParse(entry.SchemaVersion, SemVersionStyles.Any, out var schemaVersion))
                {
                    local.MinimumRequiredAppVersion = schemaVersion;
                }
            }
            return local;
        }

        if (entry.CloudId is not Guid cloudId)
        {
            return null;
        }

        // Hide a Cloud-only row a local row already represents - otherwise two rows share one
        // cloud id.
        if (_workspaceService.Workspaces.Any(w => w.CloudId == cloudId))
        {
            return null;
        }

        // Creating a fresh instance for a cloud ID already shown would remove and reinsert the row
        // and replace its item view model.
        if (!previousCloudOnlyRows.TryGetValue(cloudId, out var workspace))
        {
            // The empty string is passed as the second argument to Create for Cloud-only rows.
            workspace = _workspaceService.Workspaces.Create(entry.DisplayName, string.Empty, WorkspaceType.Cloud, cloudId, entry.SizeInBytes, entry.Updated);
        }
        else
        {
            // Only the display metadata flows.
            workspace.Name = entry.DisplayName;
            workspace.WorkspaceSizeInBytes = entry.SizeInBytes;
            workspace.LastModified = entry.Updated;
        }
        // A failed parse falls back to the fallback data model version.
        workspace.MinimumRequiredAppVersion = SemVersion.TryParse(entry.SchemaVersion, SemVersionStyles.Any, out var parsedVersion)
            ? parsedVersion
            : Workspace.FallbackDataModelVersion;

        // Hold a reference so the next publish can recognise this instance.
        _cloudOnlyRows[cloudId] = workspace;

        return workspace;
    }

    /// <summary>
    /// Handle inactive workspaces when active workspace has changed.
    /// </summary>
    public async Task EnsureCloudWorkspaceExists(IWorkspace workspace)
    {
        if (CheckWorkspaceNeedsConvertToLocal(workspace))
        {
            // Only a conversion that really happened clears the pending announcement; an
            // organization mismatch leaves it recorded.
            if (await ConvertDeletedAsync(() => ConvertToLocalAsync(workspace)) && workspace.LocalId is Guid localId)
            {
                // The user has been told; the prompt must not repeat on a later change.
                _deletedWhileInactive.Remove(localId);
            }
        }
        else if (workspace.LocalId is Guid localId && _deletedWhileInactive.Remove(localId))
        {
            // The Cloud account deleted this library while it was inactive.
            _workspaceDeletedPrompt.Show();
        }
    }

    /// <summary>
    /// Converts the given workspace from Cloud to Local and waits for the registry to publish it
    /// as local.
    /// </summary>
    public async Task ConvertToLocalAsync(IWorkspace workspace)
    {
        // Without a Local ID the conversion cannot be deduplicated or confirmed by the registry.
        if (workspace.LocalId is not Guid localId)
        {
            // Not registry backed, so converts locally rather than on disk.
            workspace.ConvertToLocalWorkspace();
            return;
        }

        await ConvertOnceAsync(localId, () => ConvertRegisteredToLocalAsync(localId));
    }

    /// <summary>
    /// Runs a conversion at most once at a time for a given library, so a row marked deleted more
    /// than once while its conversion is still running does not start a second conversion.
    /// </summary>
    /// <param name="localId">The library being converted.</param>
    /// <param name="convert">Starts the conversion. Called at most once on the calling thread.</param>
    private async Task ConvertOnceAsync(Guid localId, Func<Task> convert)
    {
        // A second request for the same library joins the running task and sees its outcome or
        // exception instead of converting again.
        if (_conversionsInFlight.TryGetValue(localId, out var inFlight))
        {
            await inFlight;
            return;
        }

        // The task is stored only after convert() returns, so any synchronous part of convert runs
        // before the entry exists; all callers run on the UI scheduler, which keeps the check and
        // the store from interleaving.
        var task = convert();
        _conversionsInFlight[localId] = task;
        try
        {
            await task;
        }
        finally
        {
            // Removed whether the conversion succeeded or failed, so a later deletion can retry a
            // failed library.
            _conversionsInFlight.Remove(localId);
        }
    }

    private async Task ConvertRegisteredToLocalAsync(Guid localId)
    {
        await _cloudWorkspaceService.ConvertToLocalAsync(localId);
        await ApplyClearedRegistryRowAsync(localId);
    }

    private async Task ApplyClearedRegistryRowAsync(Guid localId)
    {
        // Wait for the next matching registry publish, bounded, so an unexpected failure surfaces
        // instead of hanging the UI.
        var timeout = WorkspaceDocumentOrchestrator.DefaultRegistryWaitTimeout;
        WorkspaceRegistrySnapshot registrySnapshot;
        try
        {
            // Subscribing after ConvertToLocalAsync has returned means a publish emitted before
            // this point is not seen; the wait then relies on a later publish or ends at the
            // timeout.
            registrySnapshot = await _cloudWorkspaceService
                .WhenRegistryChanged
                .Where(candidate => !candidate.NeedsImport && !candidate.Workspaces.Any(entry => entry.LocalId == localId && entry.CloudId is not null))
                .Take(1)
                .Timeout(timeout)
                .ToTask();
        }
        catch (System.TimeoutException)
        {
            throw new WorkspaceApplicationException($"Core did not publish workspace {localId} as local within {timeout.TotalSeconds:0.##} seconds.");
        }

        // Applying it here rather than only from the subscription means a caller that observes
        // the conversion completed also observes the new row state.
        OnRegistryChanged(registrySnapshot);
    }

    public void AdoptCloudWorkspace(Guid cloudId)
    {
        // Mark the active workspace as backed by the given Cloud workspace.
        var workspace = _workspaceService.Workspaces.FirstOrDefault(w => w.Active);
        if (workspace is not null)
        {
            // The type is set before the cloud ID; ApplyCatalog then hides any Cloud-only row with
            // the same cloud ID.
            workspace.WorkspaceType = WorkspaceType.Blended;
            workspace.CloudId = cloudId;
        }
        ApplyCatalog();
    }

    private bool CheckWorkspaceNeedsConvertToLocal(IWorkspace workspace)
    {
        // With no successful listing yet, nothing is treated as deleted.
        if (_lastAvailableWorkspaces is not AvailableWorkspaces availableWorkspaces)
        {
            return false;
        }

        // Only a successful listing that no longer contains the row proves it is gone.
        return workspace.CloudId is Guid cloudId && availableWorkspaces.Workspaces.All(r => r.Id != cloudId);
    }

    private sealed class MergedWorkspaceCollection : ImmutableObservableCollection<IWorkspace>
    {
        public void Add(IWorkspace workspace)
        {
            Collection.Add(workspace);
        }

        public void RemoveAt(int index)
        {
            Collection.RemoveAt(index);
        }

        public void Clear()
        {
            Collection.Clear();
        }

        public void Insert(int index, IWorkspace workspace)
        {
            Collection.Insert(index, workspace);
        }

        public void Move(int oldIndex, int newIndex)
        {
            Collection.Move(oldIndex, newIndex);
        }
    }
}

public class WorkspaceDeletedPrompt(IMessageDialogService messageDialogService, ILocalization localization) : IWorkspaceDeletedPrompt
{
    public void Show()
    {
        messageDialogService.ShowAlert(
            localization.Get("CLOUDWORKSPACE_DELETED_ALERT_title"),
            localization.Get("CLOUDWORKSPACE_DELETED_ALERT_info")
        );
    }
}
