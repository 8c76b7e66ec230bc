/*
 * Deletes whole libraries from a workspace by sending Core one durable request and then bringing
 * the local side in line with Core's answer. The entry point reads the workspace index and
 * generation. On the UI scheduler it gathers library paths, presentation paths and ids, and loaded
 * media. If the live library tree lists a library twice, it first asks Core to merge the
 * duplicates and then starts once more. Patches of the library tree and playlist documents are
 * built in throwaway proposal copies and sent. The acknowledgement is then reconciled with bounded
 * retries, and emptied library folders and loaded media are cleaned up on the UI scheduler. Nearly
 * every step rechecks that the same workspace and generation are still active and throws if not.
 */
using System;
using System.Collections.Generic;
using System.IO.Abstractions;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Concurrency;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Pro.CoreApplication.Document;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Persistence;
using Pro.Entity.Properties;
using ProPresenter.DO;
using ProPresenter.DO.CommonPathsWrapper;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Media;
using DocumentType = Pro.CoreApplication.Document.DocumentType;
using ILibrary = ProPresenter.DO.Librarian.ILibrary;

namespace ProPresenter.Data.Crdt;

public sealed partial class LibraryDeletionService : ILibraryDeletionService
{
    private readonly IDocumentService _documentService;
    /// <summary>
    /// Live entity documents: used to find the open intrinsic documents, retire removed
    /// presentations and settle Core's patches against their durable versions.
    /// </summary>
    private readonly IEntityDocumentRegistry _documentRegistry;
    private readonly ICollectionStorage _collectionStorage;
    private readonly IDocumentFactory _documentFactory;
    private readonly IProPresenterResourceService _resourceService;
    private readonly ICommonPathsWrapper _commonPaths;
    private readonly IFileSystem _fileSystem;
    /// <summary>
    /// Scheduler that owns the library models and media objects; model reads and the final cleanup
    /// are queued on it.
    /// </summary>
    private readonly IUiScheduler _uiScheduler;
    private readonly IDocumentLifecycleService _lifecycleService;
    private readonly ILogger _logger;

    public LibraryDeletionService(IDocumentService documentService, IEntityDocumentRegistry documentRegistry,
        ICollectionStorage collectionStorage, IDocumentFactory documentFactory,
        IProPresenterResourceService resourceService, ICommonPathsWrapper commonPaths, IFileSystem fileSystem,
        IUiScheduler uiScheduler, IDocumentLifecycleService lifecycleService, ILogger logger)
    {
        _documentService = documentService;
        _documentRegistry = documentRegistry;
        _collectionStorage = collectionStorage;
        _documentFactory = documentFactory;
        _resourceService = resourceService;
        _commonPaths = commonPaths;
        _fileSystem = fileSystem;
        _uiScheduler = uiScheduler;
        _lifecycleService = lifecycleService;
        _logger = logger;
    }

    /// <summary>
    /// The public path always allows one duplicate-merge pass; the restart passes false, so finding
    /// duplicates a second time throws instead of recursing again.
    /// </summary>
    public Task DeleteLibrariesAsync(IReadOnlyCollection<ILibrary> libraries, Guid operationId)
        => DeleteLibrariesAsync(libraries, operationId, true);

    /// <summary>
    /// Sends Core one durable request for the selected libraries: their folders, the ids of the
    /// presentations they show, and patches of the library tree and library playlists that drop
    /// them. When the live tree lists a library twice, Core first merges the duplicates and the
    /// deletion starts again once, with <paramref name="mergeDuplicates"/> false.
    /// </summary>
    private async Task DeleteLibrariesAsync(IReadOnlyCollection<ILibrary> libraries, Guid operationId,
        bool mergeDuplicates)
    {
        // An empty selection sends nothing to Core and does no cleanup.
        if (libraries.Count == 0)
        {
            return;
        }
        // The base path and generation captured here are passed down to every later check, so a
        // workspace switch part-way through makes the deletion throw.
        var workspacePath = _commonPaths.Base;
        var workspace = await _documentService.ReadWorkspaceAsync().ConfigureAwait(false);
        // Fails early if the workspace changed between reading the base path and reading the
        // index.
        EnsureWorkspaceUnchanged(workspacePath, workspace.Generation);

        // The library models are read on the UI scheduler, which owns them.
        string[] selectedLibraryPaths = [];
        string[] selectedLibraryDirectories = [];
        HashSet<string> presentationPaths = [];
        Dictionary<string, Guid> modelPresentations = [];
        ITrackedMedia[] trackedMedia = [];
        await RunOnUiSchedulerAsync(() =>
        {
            // Workspace-relative paths are made distinct and sorted ordinally, so the request does
            // not depend on selection order; two selections of the same folder collapse to one
            // entry such as Libraries/Default.
            selectedLibraryPaths = libraries
                .Select(library => NormalizeWorkspacePath(library.Location.FullPath, workspacePath))
                .Distinct(StringComparer.Ordinal).Order(StringComparer.Ordinal).ToArray();
            // Full on-disk paths are kept unnormalized because the empty-directory removal works
            // on real folders.
            selectedLibraryDirectories = libraries.Select(library => library.Location.FullPath).ToArray();
            // Every cue path in the selection, including rows without a presentation; used for
            // playlist matching and the catalog ownership check.
            presentationPaths = libraries.SelectMany(library => library.SortedItems)
                .Select(cue => NormalizeWorkspacePath(cue.Path.FullPath, workspacePath))
                .ToHashSet(StringComparer.Ordinal);
            // Only cues with a presentation, mapped from path to id; throws on an empty or
            // repeated identity.
            modelPresentations = BuildModelPresentationMap(libraries, workspacePath);
            // Only presentations that are loaded hold media objects to release.
            trackedMedia = libraries.SelectMany(library => library.SortedItems)
                .Select(cue => cue.DocumentAction?.Presentation)
                .OfType<ProPresenter.DO.Presentation.IPresentation>()
                .SelectMany(presentation => presentation.ArrangementGroups.SelectMany(group => group.Cues)
                    .OfType<SlideCue>().SelectMany(cue => cue.GetTrackedMedia()))
                .Distinct<ITrackedMedia>(ReferenceEqualityComparer.Instance).ToArray();
            return Task.CompletedTask;
        }).ConfigureAwait(false);

        // Null when the catalog has no library-data document or it is not open in the registry;
        // then the duplicate check is skipped.
        var libraryTree = LiveIntrinsic<ILibraryTreeDocumentDoc>(workspace, IntrinsicDocumentType.LibraryData);
        if (libraryTree != null && ListsALibraryTwice(libraryTree.RootLibrary.Value))
        {
            // A second pass that still sees duplicates means the confirmed merge did not take
            // effect, so the method throws rather than looping.
            if (!mergeDuplicates)
            {
                throw new InvalidOperationException("Core library tree still lists a library twice after the merge.");
            }
            // The merge uses the generation read above; the restart then rereads the workspace and
            // all model data, because the merge changes the tree.
            await MergeDuplicateLibrariesAsync(workspacePath, workspace.Generation, selectedLibraryPaths, libraryTree).ConfigureAwait(false);
            await DeleteLibrariesAsync(libraries, operationId, false).ConfigureAwait(false);
            return;
        }

        // Throws if any shown presentation's id disagrees with Core's catalog; the ownership-only
        // set is not used here.
        var (deletedIds, _) = ResolvePresentationIds(workspace, presentationPaths, modelPresentations, selectedLibraryPaths);
        // A set copy gives the tree edit constant-time path lookups.
        var selectedLibraries = selectedLibraryPaths.ToHashSet(StringComparer.Ordinal);
        var patches = new List<DeleteLibrariesIntrinsicPatch>();
        // A document that is missing or not open yields null, and its patch is left out of the
        // request.
        if (await CreateIntrinsicPatchAsync<ILibraryTreeDocumentDoc>(workspace, IntrinsicDocumentType.LibraryData,
                tree => RemoveLibraryEntries(tree.RootLibrary.Value, selectedLibraries)).ConfigureAwait(false) is { } treePatch)
        {
            patches.Add(treePatch);
        }
        // Playlist entries are matched against every selected cue path, not only those that have a
        // presentation id.
        if (await CreateIntrinsicPatchAsync<IPlaylistDocumentDoc>(workspace, IntrinsicDocumentType.PlaylistLibrary,
                playlists => RemovePlaylistReferences(playlists.Playlists, presentationPaths)).ConfigureAwait(false) is { } playlistPatch)
        {
            patches.Add(playlistPatch);
        }

        // The operation id is passed through unchanged, so resending this same request during
        // reconciliation names the same operation.
        var request = new DeleteLibrariesRequest(operationId, workspacePath, workspace.Generation,
            selectedLibraryPaths, deletedIds, patches);
        // Later workspace checks use the generation carried in the acknowledgement rather than the
        // one read at the start.
        var acknowledgement = await _documentService.DeleteLibrariesAsync(request).ConfigureAwait(false);
        await ReconcileDurableDeletionAsync(request, acknowledgement, trackedMedia, selectedLibraryDirectories,
            workspacePath).ConfigureAwait(false);
    }

    /// <summary>
    /// The registered live document of the workspace's intrinsic document of the type; null when the
    /// catalog has none or it is not open.
    /// </summary>
    private TDocument? LiveIntrinsic<TDocument>(WorkspaceDocumentIndex workspace, IntrinsicDocumentType type)
        where TDocument : class, IEntityDocument
        => workspace.Documents.OfType<WorkspaceIntrinsicDocumentDescriptor>()
               .FirstOrDefault(descriptor => descriptor.DocumentType == type) is { } descriptor
           && _documentRegistry.TryGet(descriptor.DocumentId, out var document)
            ? document as TDocument
            : null;

    /// <summary>
    /// Makes the edit in a throwaway copy of the live document, built from its snapshot under a
    /// peer no version vector names, and returns the edit as a patch on the live version, empty of
    /// changes when the edit changes nothing (Core takes a deletion only with both patches); null
    /// when the document is missing.
    /// </summary>
    private async Task<DeleteLibrariesIntrinsicPatch?> CreateIntrinsicPatchAsync<TDocument>(
        WorkspaceDocumentIndex workspace, IntrinsicDocumentType type, Func<TDocument, bool> edit)
        where TDocument : class, IEntityDocument
    {
        // The descriptor is looked up here as well as in LiveIntrinsic because the patch must
        // carry its document id.
        var descriptor = workspace.Documents.OfType<WorkspaceIntrinsicDocumentDescriptor>()
            .FirstOrDefault(document => document.DocumentType == type);
        if (descriptor == null || LiveIntrinsic<TDocument>(workspace, type) is not { } live)
        {
            return null;
        }
        // State and version come from one export, so the patch is computed from exactly the state
        // the copy starts with.
        var (state, causalBase) = await live.ExportFullSnapshotWithVersionAsync().ConfigureAwait(false);
        // The proposal peer avoids every peer named in causalBase; the copy is disposed once its
        // update has been exported.
        using var proposal = ((IDocFactory<TDocument>)_documentFactory).CreateInstance(state, CreateProposalPeer([causalBase]));
        // The edit's bool result is ignored, so an edit that changes nothing still produces a
        // patch.
        proposal.PerformChanges(() => edit(proposal));
        // Exporting from causalBase yields only the proposal's own edits; the same bytes are later
        // handed to SettleCoreMutationAsync.
        var patch = await proposal.ExportUpdateFromVersionVectorAsync(causalBase).ConfigureAwait(false);
        return new DeleteLibrariesIntrinsicPatch(descriptor.DocumentId, type, patch, causalBase);
    }

    /// <summary>
    /// A random peer id that none of the version vectors names, so a proposal's edits are never
    /// taken for a real peer's.
    /// </summary>
    private static ulong CreateProposalPeer(IEnumerable<byte[]> versionVectors)
    {
        var knownPeers = new HashSet<ulong>();
        foreach (var bytes in versionVectors)
        {
            // Each decoded vector is disposed once its peer ids are collected.
            using var vector = Pro.Loro.VersionVector.Decode(bytes);
            knownPeers.UnionWith(vector.ToHashmap().Keys);
        }
        ulong peer;
        do
        {
            // NextInt64(1, long.MaxValue) yields 1 through long.MaxValue - 1, so zero and the
            // upper half of ulong are never drawn; the loop draws again on a collision with a
            // known peer.
            peer = (ulong)Random.Shared.NextInt64(1, long.MaxValue);
        }
        while (knownPeers.Contains(peer));
        return peer;
    }

    /// <summary>
    /// Drops the root's child libraries whose workspace-relative path is selected; true when one was
    /// dropped.
    /// </summary>
    private bool RemoveLibraryEntries(Pro.Entity.ILibrary root, IReadOnlySet<string> selectedLibraryPaths)
    {
        // A root whose children are not libraries has nothing to drop, and the patch then carries
        // no changes.
        if (root.ChildType.Value is not Pro.Entity.ILibrary.Types.IChildType.ILibraryChildren children)
        {
            return false;
        }
        var entries = children.Value.Libraries;
        var removed = false;
        // Iterating backwards keeps RemoveAt from shifting entries that have not been visited yet.
        for (var index = entries.Items.Count - 1; index >= 0; index--)
        {
            // Entries whose URL is not workspace-relative give null and are kept; matching is
            // ordinal on the normalized path, e.g. Libraries/Default.
            if (TryGetShowRelativePath(entries.Items[index].Url.Value) is { } path && selectedLibraryPaths.Contains(path))
            {
                entries.RemoveAt(index);
                removed = true;
            }
        }
        return removed;
    }

    /// <summary>
    /// Applies Core's answer locally in up to three attempts; after a failure the same request is
    /// sent again and the fresh acknowledgement is reconciled. A retry happens only while attempts
    /// remain and the workspace is unchanged; otherwise the exception propagates. Cleanup runs only
    /// after a reconciliation succeeds.
    /// </summary>
    private async Task ReconcileDurableDeletionAsync(DeleteLibrariesRequest request,
        DeleteLibrariesAcknowledgement acknowledgement,
        IReadOnlyCollection<ITrackedMedia> trackedMedia, IReadOnlyCollection<string> selectedLibraryDirectories,
        string workspacePath)
    {
        // Three attempts in total: attempt 1 uses the acknowledgement passed in, and attempts 2
        // and 3 resend the request first.
        const int MaximumReconciliationAttempts = 3;
        var attempt = 1;
        while (true)
        {
            try
            {
                // Replacing the acknowledgement means the retry filter and the cleanup use the
                // generation from Core's latest answer.
                if (attempt > 1)
                    acknowledgement = await _documentService.DeleteLibrariesAsync(request).ConfigureAwait(false);
                await ReconcileAcknowledgementAsync(request, acknowledgement, workspacePath).ConfigureAwait(false);
                break;
            }
            catch (Exception ex) when (attempt < MaximumReconciliationAttempts
                && IsWorkspaceUnchanged(workspacePath, acknowledgement.Generation))
            {
                _logger.Warning("Library deletion {0} reconciliation attempt {1} failed; replaying the durable Core receipt: {2}",
                    request.OperationId, attempt, ex);
                // The wait is 100 ms after attempt 1 and 200 ms after attempt 2.
                await Task.Delay(GetReconciliationRetryDelay(attempt)).ConfigureAwait(false);
                // Checked again after the wait, since the workspace may have switched while
                // sleeping.
                EnsureWorkspaceUnchanged(workspacePath, acknowledgement.Generation);
                attempt++;
            }
        }

        await CleanupAfterProjectionAsync(trackedMedia, selectedLibraryDirectories,
            workspacePath, acknowledgement.Generation).ConfigureAwait(false);
        // Final check, so the caller sees a failure if the workspace switched during cleanup.
        EnsureWorkspaceUnchanged(workspacePath, acknowledgement.Generation);
    }

    /// <summary>
    /// Order: retire the removed presentation documents, settle each intrinsic patch against its
    /// durable version vector, then project the removals into collection storage, checking the
    /// workspace between the steps.
    /// </summary>
    private async Task ReconcileAcknowledgementAsync(DeleteLibrariesRequest request,
        DeleteLibrariesAcknowledgement acknowledgement, string workspacePath)
    {
        EnsureWorkspaceUnchanged(workspacePath, acknowledgement.Generation);
        foreach (var documentId in acknowledgement.RemovedPresentationIds)
        {
            _documentRegistry.Retire(documentId);
        }
        // Ordering by document type fixes the settlement order; Single throws if Core's receipt
        // for a patch is missing or repeated, and that counts as a failed attempt.
        foreach (var patch in request.IntrinsicPatches.OrderBy(patch => patch.DocumentType))
        {
            var receipt = acknowledgement.DurableIntrinsics.Single(intrinsic =>
                intrinsic.DocumentId == patch.DocumentId && intrinsic.DocumentType == patch.DocumentType);
            await _documentRegistry.SettleCoreMutationAsync(patch.DocumentId, patch.Patch,
                receipt.DurableVersionVector).ConfigureAwait(false);
            EnsureWorkspaceUnchanged(workspacePath, acknowledgement.Generation);
        }
        await _collectionStorage.ProjectCoreDocumentRemovalsAsync(
            acknowledgement.RemovedPresentationIds, Pro.Entity.Persistence.DocumentType.Presentation).ConfigureAwait(false);
        EnsureWorkspaceUnchanged(workspacePath, acknowledgement.Generation);
    }

    /// <summary>
    /// The delay starts at 100 ms and doubles per attempt, with the exponent capped at 6 and the
    /// result at 5 s: attempt 1 gives 100 ms, attempt 2 gives 200 ms, and attempt 7 gives 6400 ms,
    /// capped to 5000.
    /// </summary>
    private static TimeSpan GetReconciliationRetryDelay(int attempt)
    {
        var exponent = Math.Min(attempt - 1, 6);
        return TimeSpan.FromMilliseconds(Math.Min(
            InitialReconciliationRetryDelay.TotalMilliseconds * (1 << exponent),
            MaximumReconciliationRetryDelay.TotalMilliseconds));
    }

    /// <summary>
    /// Queues the cleanup on the UI scheduler and awaits its outcome through a
    /// TaskCompletionSource. Asynchronous continuations keep the awaiting code from resuming inside
    /// the scheduler callback.
    /// </summary>
    private async Task CleanupAfterProjectionAsync(IReadOnlyCollection<ITrackedMedia> trackedMedia,
        IReadOnlyCollection<string> libraryDirectories, string workspacePath, ulong generation)
    {
        var cleanup = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        var scheduled = _uiScheduler.Scheduler.Schedule(cleanup, (_, pending) =>
        {
            try
            {
                // Checked on the scheduler itself, because the workspace may switch while the work
                // waits in the queue.
                EnsureWorkspaceUnchanged(workspacePath, generation);
                foreach (var media in trackedMedia)
                {
                    // The reference is withdrawn and no asset is deleted, so media that other
                    // documents still use is kept.
                    media.WithdrawFromMediaService();
                }
                foreach (var directory in libraryDirectories)
                {
                    // Failures here are logged rather than thrown, so a folder that cannot be
                    // removed does not fail the deletion.
                    RemoveEmptyLibraryDirectory(directory);
                }
                pending.TrySetResult(true);
            }
            catch (Exception ex)
            {
                pending.TrySetException(ex);
            }
            return Disposable.Empty;
        });
        try
        {
            await cleanup.Task.ConfigureAwait(false);
        }
        finally
        {
            // The schedule handle is disposed once the cleanup task finishes, whether it succeeded
            // or threw.
            scheduled?.Dispose();
        }
    }

    /// <summary>
    /// Runs the work on the UI scheduler and surfaces its result or exception through the returned
    /// task. Because the inner await uses ConfigureAwait(false), only the part before the first
    /// incomplete await is sure to run there; the model reads above are all synchronous.
    /// </summary>
    private Task RunOnUiSchedulerAsync(Func<Task> work)
    {
        var completion = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        Scheduler.Schedule(_uiScheduler.Scheduler, async () =>
        {
            try
            {
                await work().ConfigureAwait(false);
                completion.SetResult();
            }
            catch (Exception ex)
            {
                completion.SetException(ex);
            }
        });
        return completion.Task;
    }

    /// <summary>
    /// True when two child entries resolve to the same workspace-relative path after NFC
    /// composition, so precomposed and decomposed spellings of one name count as duplicates;
    /// entries whose URL is not workspace-relative are ignored.
    /// </summary>
    private bool ListsALibraryTwice(Pro.Entity.ILibrary library)
    {
        if (library.ChildType.Value is not Pro.Entity.ILibrary.Types.IChildType.ILibraryChildren wrapper)
        {
            return false;
        }
        var paths = new HashSet<string>(StringComparer.Ordinal);
        // Any stops at the first path that HashSet.Add rejects as already present.
        return wrapper.Value.Libraries.Items
            .Select(entry => TryGetShowRelativePath(entry.Url.Value))
            .OfType<string>()
            .Any(path => !paths.Add(path.Normalize(NormalizationForm.FormC)));
    }

    /// <summary>
    /// This sends a request with no presentation ids and no patches. Core must answer
    /// DuplicatesMerged. The method then polls the live library up to 20 times, 50 ms apart
    /// (about 1 s), until a fresh snapshot no longer lists a library twice.
    /// </summary>
    private async Task MergeDuplicateLibrariesAsync(string workspacePath, ulong generation,
        IReadOnlyList<string> selectedLibraryPaths, ILibraryTreeDocumentDoc liveLibrary)
    {
        // A fresh operation id keeps this merge request apart from the operationId of the deletion
        // that follows.
        var mergeAcknowledgement = await _documentService.DeleteLibrariesAsync(
            new DeleteLibrariesRequest(Guid.NewGuid(), workspacePath, generation,
                selectedLibraryPaths, Array.Empty<Guid>(), Array.Empty<DeleteLibrariesIntrinsicPatch>())).ConfigureAwait(false);
        if (mergeAcknowledgement.Outcome != DeleteLibrariesOutcome.DuplicatesMerged)
        {
            throw new InvalidOperationException("Core did not merge the duplicate libraries.");
        }
        for (var attempt = 0; attempt < MergeArrivalAttempts; attempt++)
        {
            // Each poll rebuilds a disposable copy from a new snapshot of the live document and
            // checks the copy, not the live tree.
            var (mergedState, mergedVectors) = await ((ICanExportSnapshot)liveLibrary)
                .ExportFullSnapshotWithVersionAsync().ConfigureAwait(false);
            using var mergedDocument = ((IDocFactory<ILibraryTreeDocumentDoc>)_documentFactory).CreateInstance(
                mergedState, CreateProposalPeer([mergedVectors]));
            if (!ListsALibraryTwice(mergedDocument!.RootLibrary.Value))
            {
                return;
            }
            await Task.Delay(MergeArrivalDelay).ConfigureAwait(false);
        }
        // After 20 polls of 50 ms, about 1 s, without a clean tree the deletion fails.
        throw new InvalidOperationException("Core merged the duplicate libraries, but the merge has not arrived yet.");
    }

    /// <summary>
    /// Maps each normalized cue path to its cue id for cues that have a presentation. An empty id,
    /// or two cues whose paths normalize to the same string, throws instead of being merged.
    /// </summary>
    private Dictionary<string, Guid> BuildModelPresentationMap(
        IEnumerable<ILibrary> libraries, string workspacePath)
    {
        var result = new Dictionary<string, Guid>(StringComparer.Ordinal);
        foreach (var (library, cue) in libraries.SelectMany(library =>
            library.SortedItems.Select(cue => (library, cue))))
        {
            if (library.IsRowWithoutPresentation(cue))
            {
                continue;
            }
            var path = NormalizeWorkspacePath(cue.Path.FullPath, workspacePath);
            if (cue.ID == Guid.Empty || !result.TryAdd(path, cue.ID))
            {
                throw new InvalidOperationException($"Windows library projection contains invalid presentation identity at {path}.");
            }
        }
        return result;
    }

    /// <summary>
    /// Indexes Core's presentation catalog by normalized logical path and requires both path and id
    /// to be unique. Every shown presentation must find a catalog entry with the same id, and those
    /// ids are returned sorted. Cue paths absent from the catalog are returned as ownership-only. A
    /// catalog presentation whose parent folder is a selected library but which the model does not
    /// show throws.
    /// </summary>
    private (IReadOnlyList<Guid> DeletedIds, IReadOnlySet<string> OwnershipOnlyPresentationPaths)
        ResolvePresentationIds(WorkspaceDocumentIndex workspace,
        IReadOnlyCollection<string> presentationPaths, IReadOnlyDictionary<string, Guid> modelPresentations,
        IReadOnlyCollection<string> selectedLibraryPaths)
    {
        var descriptors = new Dictionary<string, WorkspaceCollectionDocumentDescriptor>(StringComparer.Ordinal);
        var ids = new HashSet<Guid>();
        foreach (var descriptor in workspace.Documents.OfType<WorkspaceCollectionDocumentDescriptor>()
                     .Where(document => document.DocumentType == DocumentType.Presentation))
        {
            var path = NormalizeRelativePath(descriptor.LogicalPath);
            // The second check runs only when the path is new, so a repeated path or a repeated id
            // each throws.
            if (!descriptors.TryAdd(path, descriptor) || !ids.Add(descriptor.DocumentId))
                throw new InvalidOperationException("Core presentation catalog contains duplicate identity.");
        }

        var deletedIds = new List<Guid>(modelPresentations.Count);
        // Walking in ordinal path order makes the first mismatch reported the same on every run.
        foreach (var (path, id) in modelPresentations.OrderBy(row => row.Key, StringComparer.Ordinal))
        {
            if (!descriptors.TryGetValue(ToCatalogPresentationPath(path), out var descriptor) ||
                descriptor.DocumentId != id)
                throw new InvalidOperationException($"Presentation {path} has a mismatched UUID.");
            deletedIds.Add(descriptor.DocumentId);
        }

        // The Libraries/ prefix is stripped to compare with catalog parents, case-insensitively;
        // e.g. Libraries/Default becomes Default.
        var selectedLibraryDirectories = selectedLibraryPaths
            .Select(path => path.StartsWith("Libraries/", StringComparison.Ordinal)
                ? path["Libraries/".Length..]
                : path)
            .ToHashSet(StringComparer.OrdinalIgnoreCase);
        var ownershipOnly = new HashSet<string>(StringComparer.Ordinal);
        foreach (var path in presentationPaths.Order(StringComparer.Ordinal))
        {
            var catalogPath = ToCatalogPresentationPath(path);
            if (!descriptors.ContainsKey(catalogPath))
            {
                ownershipOnly.Add(path);
                continue;
            }
            // Parent folder of the catalog path; e.g. Default/Song gives Default, and a path with
            // no slash gives an empty parent.
            var parent = catalogPath[..Math.Max(catalogPath.LastIndexOf('/'), 0)];
            if (!modelPresentations.ContainsKey(path) && selectedLibraryDirectories.Contains(parent))
                throw new InvalidOperationException($"Presentation {path} is listed in a deleted library but not shown there.");
        }

        // Sorting by Guid makes the id order in the request independent of path order.
        deletedIds.Sort();
        return (deletedIds, ownershipOnly);
    }

    /// <summary>
    /// Collects first and changes afterwards, so the tree is not modified while it is being
    /// enumerated. Returns true when any node was deleted or any link was cleared.
    /// </summary>
    private bool RemovePlaylistReferences(IKeyedTree<Guid, IPlaylistNode> nodes,
        IReadOnlySet<string> presentationPaths)
    {
        var staleNodes = new List<Guid>();
        var staleMappings = new List<IComplexObservableProperty<IPlaylistItem>>();
        foreach (var node in nodes)
        {
            if (node.Value.Kind.Value is not IPlaylistNode.Types.IKind.IItem item)
            {
                continue;
            }
            switch (item.Value.ItemType.Value)
            {
                case IPlaylistNode.Types.IItem.Types.IItemType.IPresentation presentation:
                    // A presentation item that points at a deleted path is removed as a whole
                    // node.
                    if (NamesDeletedPresentation(presentation.Value.DocumentPath.Value, presentationPaths))
                    {
                        staleNodes.Add(node.Key);
                    }
                    break;
                case IPlaylistNode.Types.IItem.Types.IItemType.IVelreRel velreRel:
                    if (IsLinkedToDeletedPresentation(velreRel.Value.LinkedData, presentationPaths))
                    {
                        staleMappings.Add(velreRel.Value.LinkedData);
                    }
                    break;
                case IPlaylistNode.Types.IItem.Types.IItemType.IPlaceholder placeholder:
                    if (IsLinkedToDeletedPresentation(placeholder.Value.LinkedData, presentationPaths))
                    {
                        staleMappings.Add(placeholder.Value.LinkedData);
                    }
                    break;
            }
        }

        foreach (var staleNode in staleNodes)
        {
            nodes.Delete(staleNode);
        }
        foreach (var staleMapping in staleMappings)
        {
            // VelreRel and placeholder items stay in the playlist; only their link to the
            // removed presentation is cleared.
            staleMapping.Set(null);
        }
        return staleNodes.Count > 0 || staleMappings.Count > 0;
    }

    /// <summary>
    /// False when the link is empty or names something other than a presentation.
    /// </summary>
    private bool IsLinkedToDeletedPresentation(IComplexObservableProperty<IPlaylistItem> linkedData,
        IReadOnlySet<string> presentationPaths)
        => linkedData.Value?.ItemType.Value is IPlaylistItem.Types.IItemType.IPresentation presentation
           && NamesDeletedPresentation(presentation.Value.DocumentPath.Value, presentationPaths);

    private bool NamesDeletedPresentation(Url url, IReadOnlySet<string> presentationPaths)
    {
        var path = TryGetShowRelativePath(url);
        return path != null && presentationPaths.Contains(path);
    }

    /// <summary>
    /// Turns the exceptions of GetShowRelativePath and NormalizeRelativePath into null, so URLs
    /// outside the workspace or with bad paths simply do not match.
    /// </summary>
    private string? TryGetShowRelativePath(Url url)
    {
        try
        {
            return GetShowRelativePath(url);
        }
        catch (InvalidOperationException)
        {
            return null;
        }
    }

    private string GetShowRelativePath(Url url)
    {
        // Only local URLs rooted at the workspace are accepted.
        if (url.RelativeFilePath is not Url.Types.RelativeFilePath.Local local ||
            local._Local.Root != Url.Types.LocalRelativePath.Types.Root.Workspace)
        {
            throw new InvalidOperationException("Library deletion requires workspace-relative Core paths.");
        }
        return NormalizeRelativePath(local._Local.Path);
    }

    /// <summary>
    /// Resolves a path against the workspace and returns it relative, with forward slashes. For
    /// example, workspace C:\W and path C:\W\Libraries\Default\Song.pro give
    /// Libraries/Default/Song.pro. A path outside the workspace yields a relative form with .., or
    /// a rooted path, and NormalizeRelativePath rejects both.
    /// </summary>
    private string NormalizeWorkspacePath(string path, string workspacePath)
    {
        if (string.IsNullOrWhiteSpace(path)) throw new InvalidOperationException("Library deletion contains an empty path.");
        var fullWorkspace = _fileSystem.Path.GetFullPath(workspacePath);
        var fullPath = _fileSystem.Path.IsPathRooted(path) ? _fileSystem.Path.GetFullPath(path)
            : _fileSystem.Path.GetFullPath(_fileSystem.Path.Combine(fullWorkspace, path));
        return NormalizeRelativePath(_fileSystem.Path.GetRelativePath(fullWorkspace, fullPath));
    }

    /// <summary>
    /// Rejects empty or rooted paths and any path with an empty, . or .. component, so a//b, ./a
    /// and a/ all throw; otherwise only backslashes are turned into slashes.
    /// </summary>
    private string NormalizeRelativePath(string path)
    {
        if (string.IsNullOrWhiteSpace(path) || _fileSystem.Path.IsPathRooted(path))
            throw new InvalidOperationException("Library deletion contains an invalid relative path.");
        var components = path.Replace('\\', '/').Split('/');
        if (components.Length == 0 || components.Any(component =>
                string.IsNullOrEmpty(component) || component is "." or ".."))
            throw new InvalidOperationException($"Library deletion contains invalid path {path}.");
        return string.Join('/', components);
    }

    /// <summary>
    /// Core's document catalog uses extensionless logical ids for
    /// presentations, while model cues preserve the relative file path including
    /// the document extension. The show-relative model path still carries the
    /// library container; reconstruct its extensionless leaf for identity lookup.
    /// </summary>
    private string ToCatalogPresentationPath(string path)
    {
        if (!path.StartsWith("Libraries/", StringComparison.Ordinal))
            throw new InvalidOperationException($"Presentation path {path} is outside Libraries.");
        // Example: Libraries/Default/Song.pro becomes Default/Song; a name without .pro keeps its
        // full leaf.
        var logical = path["Libraries/".Length..];
        if (logical.EndsWith(".pro", StringComparison.Ordinal))
            logical = logical[..^".pro".Length];
        return NormalizeRelativePath(logical);
    }

    private void EnsureWorkspaceUnchanged(string workspacePath, ulong generation)
    {
        if (!IsWorkspaceUnchanged(workspacePath, generation))
            throw new InvalidOperationException("Workspace changed during library deletion.");
    }

    /// <summary>
    /// Both the service's active workspace and generation and the current common base path must
    /// match. The path comparison ignores case and a trailing separator.
    /// </summary>
    private bool IsWorkspaceUnchanged(string workspacePath, ulong generation)
    {
        return _documentService.IsWorkspaceActive(workspacePath, generation) && string.Equals(
            _fileSystem.Path.TrimEndingDirectorySeparator(_fileSystem.Path.GetFullPath(workspacePath)),
            _fileSystem.Path.TrimEndingDirectorySeparator(_fileSystem.Path.GetFullPath(_commonPaths.Base)),
            StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Deletes the folder only when it exists and is empty, without recursion, so folders that
    /// still hold files stay. A blank path is skipped, and errors are logged rather than thrown.
    /// </summary>
    private void RemoveEmptyLibraryDirectory(string path)
    {
        if (string.IsNullOrWhiteSpace(path))
        {
            return;
        }
        try
        {
            if (_fileSystem.Directory.Exists(path)
                && !_fileSystem.Directory.EnumerateFileSystemEntries(path).Any())
            {
                _fileSystem.Directory.Delete(path);
            }
        }
        catch (Exception ex)
        {
            _logger.Error("Failed to remove empty deleted library directory {0}: {1}", path, ex);
        }
    }

    /// <summary>
    /// Reconciliation waits start at 100 ms and never exceed 5 s.
    /// </summary>
    private static readonly TimeSpan InitialReconciliationRetryDelay = TimeSpan.FromMilliseconds(100);
    private static readonly TimeSpan MaximumReconciliationRetryDelay = TimeSpan.FromSeconds(5);
    private const int MaximumReconciliationAttempts = 3;
    private static readonly TimeSpan MergeArrivalDelay = TimeSpan.FromMilliseconds(50);
    private const int MergeArrivalAttempts = 20;
}
