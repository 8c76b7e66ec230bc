/*
 * Finishes a library deletion that Core has already made durable, by bringing local state in line
 * with Core's acknowledgement and then cleaning up. ReconcileDurableDeletionAsync settles each
 * intrinsic patch against the durable version vector Core returned, then projects the removed
 * presentation IDs into collection storage. If that fails, it replays the same request to get a
 * fresh acknowledgement and tries again. Once projection succeeds, media removal and
 * empty-directory cleanup run on the UI scheduler. Each await is followed by a check that the
 * workspace path and generation are still active, and the work aborts if they are not. The path
 * helpers reduce model paths, Core catalog paths and playlist URLs to one forward-slash,
 * workspace-relative form, so they can be compared ordinally.
 */
using System.IO.Abstractions;
using System.Reactive.Concurrency;
using Pro.CoreApplication.Document;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Persistence;
using Pro.Entity.Properties;
using ProPresenter.DO;
using ProPresenter.DO.CommonPathsWrapper;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Media;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.Serialization.Entity;

namespace ProPresenter.Data.Crdt;

public sealed partial class LibraryDeletionService : ILibraryDeletionService
{
    /// <summary>
    /// The retry delay starts here and doubles on each attempt, but never exceeds the maximum
    /// below.
    /// </summary>
    private static readonly TimeSpan InitialReconciliationRetryDelay = TimeSpan.FromMilliseconds(100);
    private static readonly TimeSpan MaximumReconciliationRetryDelay = TimeSpan.FromSeconds(5);
    /// <summary>
    /// Counts the first attempt, so a failed reconciliation gets at most two replays of the
    /// deletion request before the exception propagates.
    /// </summary>
    private const int MaximumReconciliationAttempts = 3;

    /// <summary>
    /// _documentService does two jobs here: it replays deletions, and it reports whether a
    /// workspace generation is still active.
    /// </summary>
    private readonly IDocumentService _documentService;
    private readonly IEntityDocumentRegistry _documentRegistry;
    private readonly ICollectionStorage _collectionStorage;
    private readonly IDocumentFactory _documentFactory;
    private readonly IProPresenterResourceService _resourceService;
    private readonly ICommonPathsWrapper _commonPaths;
    private readonly IFileSystem _fileSystem;
    private readonly IUiScheduler _uiScheduler;
    private readonly IDocumentLifecycleService _lifecycleService;
    private readonly ILogger _logger;

    public LibraryDeletionService(
        IDocumentService documentService,
        IEntityDocumentRegistry documentRegistry,
        ICollectionStorage collectionStorage,
        IDocumentFactory documentFactory,
        IProPresenterResourceService resourceService,
        ICommonPathsWrapper commonPaths,
        IFileSystem fileSystem,
        IUiScheduler uiScheduler,
        IDocumentLifecycleService lifecycleService,
        ILogger logger)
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
    /// Attempt 1 reuses the acknowledgement the caller already received. Later attempts replace it,
    /// so any generation check made after a replay uses Core's newest generation.
    /// </summary>
    private async Task ReconcileDurableDeletionAsync(
        DeleteLibrariesRequest request,
        DeleteLibrariesAcknowledgement acknowledgement,
        IReadOnlyCollection<ITrackedMedia> trackedMedia,
        IReadOnlyCollection<string> selectedLibraryDirectories,
        string workspacePath)
    {
        // The loop header has no bound. The loop ends through break on success, or when the
        // exception filter turns false and the exception is rethrown.
        for (var attempt = 1; ; attempt++)
        {
            try
            {
                // Replaying the request is expected to return the receipt Core already holds for
                // the operation, not to delete a second time. Only that receipt's settlement is
                // retried.
                if (attempt > 1)
                {
                    acknowledgement = await _documentService.DeleteLibrariesAsync(request)
                        .ConfigureAwait(false);
                }

                await ReconcileAcknowledgementAsync(request, acknowledgement, workspacePath)
                    .ConfigureAwait(false);
                break;
            }
            catch (Exception ex) when (
                attempt < MaximumReconciliationAttempts &&
                IsWorkspaceUnchanged(workspacePath, acknowledgement.Generation))
            {
                // This block runs only while attempts remain and the workspace still matches. A
                // failed workspace check therefore propagates instead of being retried, unless the
                // workspace has become active again by the time the filter runs.
                _logger.Warning(
                    "Library deletion {0} reconciliation attempt {1} failed; replaying the durable Core receipt: {2}",
                    request.OperationId,
                    attempt,
                    ex);
                // Attempt 1 waits 100 ms and attempt 2 waits 200 ms before the replay.
                await Task.Delay(GetReconciliationRetryDelay(attempt)).ConfigureAwait(false);
                // The workspace may switch during the delay. An exception thrown inside this catch
                // block is not caught by it, so this check ends the loop.
                EnsureWorkspaceUnchanged(workspacePath, acknowledgement.Generation);
            }
        }

        // Cleanup runs only after projection has succeeded. If every attempt fails, no media is
        // removed and no directory is deleted.
        await CleanupAfterProjectionAsync(
            trackedMedia,
            selectedLibraryDirectories,
            workspacePath,
            acknowledgement.Generation).ConfigureAwait(false);
        EnsureWorkspaceUnchanged(workspacePath, acknowledgement.Generation);
    }

    /// <summary>
    /// Settles the patches first and projects the collection removals last. Every await is followed
    /// by a generation check, so a workspace switch stops the sequence between steps.
    /// </summary>
    private async Task ReconcileAcknowledgementAsync(
        DeleteLibrariesRequest request,
        DeleteLibrariesAcknowledgement acknowledgement,
        string workspacePath)
    {
        EnsureWorkspaceUnchanged(workspacePath, acknowledgement.Generation);

        // Settlement follows DocumentType order. OrderBy is stable, so patches with the same type
        // keep the order they have in the request.
        foreach (var patch in request.IntrinsicPatches.OrderBy(patch => patch.DocumentType))
        {
            // Single throws unless the acknowledgement holds exactly one durable intrinsic for
            // this document ID and type. That exception reaches the retry filter in the caller.
            var durable = acknowledgement.DurableIntrinsics.Single(
                intrinsic => intrinsic.DocumentId == patch.DocumentId &&
                             intrinsic.DocumentType == patch.DocumentType);
            await _documentRegistry.SettleCoreMutationAsync(
                patch.DocumentId,
                patch.Patch,
                durable.DurableVersionVector).ConfigureAwait(false);
            EnsureWorkspaceUnchanged(workspacePath, acknowledgement.Generation);
        }

        // The removed IDs come from Core's acknowledgement, not from the request, so storage
        // reflects what Core actually removed.
        await _collectionStorage.ProjectCoreDocumentRemovalsAsync(
            acknowledgement.RemovedPresentationIds,
            Pro.Entity.Persistence.DocumentType.Presentation).ConfigureAwait(false);
        EnsureWorkspaceUnchanged(workspacePath, acknowledgement.Generation);
    }

    /// <summary>
    /// Computes 100 ms × 2^(attempt−1), capped at 5000 ms. For example, attempt 3 gives 400 ms, and
    /// attempt 7 would give 6400 ms, capped to 5000 ms. The exponent is also capped at 6, which
    /// keeps the shift small for large attempt numbers.
    /// </summary>
    private static TimeSpan GetReconciliationRetryDelay(int attempt)
    {
        var exponent = Math.Min(attempt - 1, 6);
        return TimeSpan.FromMilliseconds(Math.Min(
            InitialReconciliationRetryDelay.TotalMilliseconds * (1 << exponent),
            MaximumReconciliationRetryDelay.TotalMilliseconds));
    }

    private async Task CleanupAfterProjectionAsync(
        IReadOnlyCollection<ITrackedMedia> trackedMedia,
        IReadOnlyCollection<string> libraryDirectories,
        string workspacePath,
        ulong generation)
    {
        // The completion source carries the result back from the UI scheduler.
        // RunContinuationsAsynchronously keeps the awaiting code from continuing inline on the UI
        // thread inside TrySetResult.
        var completion = new TaskCompletionSource<bool>(
            TaskCreationOptions.RunContinuationsAsynchronously);
        // Media removal and directory cleanup run inside the scheduled action. Any exception
        // there, including a failed workspace check, is stored on the task instead of being thrown
        // on the UI thread.
        var scheduled = _uiScheduler.Scheduler.Schedule(completion, (_, pending) =>
        {
            try
            {
                EnsureWorkspaceUnchanged(workspacePath, generation);
                foreach (var media in trackedMedia)
                {
                    media.RemoveFromMediaService(false, true);
                }

                foreach (var path in libraryDirectories)
                {
                    // A directory is removed only if it is empty. Failures are logged inside that
                    // call, so one bad directory does not fail the cleanup.
                    RemoveEmptyLibraryDirectory(path);
                }

                pending.TrySetResult(true);
            }
            catch (Exception ex)
            {
                pending.TrySetException(ex);
            }

            return System.Reactive.Disposables.Disposable.Empty;
        });

        try
        {
            await completion.Task.ConfigureAwait(false);
        }
        finally
        {
            // The scheduled item is disposed only after the action has finished or faulted.
            scheduled?.Dispose();
        }
    }

    /// <summary>
    /// Maps the normalized workspace-relative path of every sorted item in the given libraries to
    /// its ID. It throws on an empty ID or a repeated path, so each path maps to exactly one
    /// nonzero ID. Two different paths may still share an ID.
    /// </summary>
    private Dictionary<string, Guid> BuildModelPresentationMap(
        IEnumerable<ILibrary> libraries,
        string workspacePath)
    {
        var modelPresentations = new Dictionary<string, Guid>(StringComparer.Ordinal);
        foreach (var cue in libraries.SelectMany(library => library.SortedItems))
        {
            var path = NormalizeWorkspacePath(cue.Path.FullPath, workspacePath);
            if (cue.ID == Guid.Empty || !modelPresentations.TryAdd(path, cue.ID))
            {
                throw new InvalidOperationException(
                    $"Windows library projection contains invalid presentation identity at {path}.");
            }
        }

        return modelPresentations;
    }

    private IReadOnlyList<Guid> ResolvePresentationIds(
        WorkspaceDocumentIndex workspace,
        IReadOnlyCollection<string> presentationPaths,
        IReadOnlyDictionary<string, Guid> modelPresentations)
    {
        // Core descriptors are keyed by their normalized logical path. A repeated path or a
        // repeated document ID is rejected, so the lookup below can match at most one descriptor.
        var catalog = new Dictionary<string, WorkspaceCollectionDocumentDescriptor>(StringComparer.Ordinal);
        var identities = new HashSet<Guid>();
        foreach (var descriptor in workspace.Documents
            .OfType<WorkspaceCollectionDocumentDescriptor>()
            .Where(document => document.DocumentType == Pro.CoreApplication.Document.DocumentType.Presentation))
        {
            var path = NormalizeRelativePath(descriptor.LogicalPath);
            if (!catalog.TryAdd(path, descriptor) || !identities.Add(descriptor.DocumentId))
            {
                throw new InvalidOperationException(
                    "Core presentation catalog contains duplicate identity.");
            }
        }

        var presentationIds = new List<Guid>(presentationPaths.Count);
        // For example, "Libraries/Default/Song.pro" is looked up as "Default/Song". The model map
        // indexer throws KeyNotFoundException if a requested path is not in that map.
        foreach (var path in presentationPaths.Order(StringComparer.Ordinal))
        {
            var catalogPath = ToCatalogPresentationPath(path);
            if (!catalog.TryGetValue(catalogPath, out var descriptor) ||
                modelPresentations[path] != descriptor.DocumentId)
            {
                throw new InvalidOperationException(
                    $"Presentation {path} is absent from Core or has a mismatched UUID.");
            }

            presentationIds.Add(descriptor.DocumentId);
        }

        // The IDs are returned sorted by Guid. Sorting the paths by ordinal order above only
        // changes which mismatch is reported first.
        presentationIds.Sort();

        return presentationIds;
    }

    /// <summary>
    /// Works in two passes, collecting first and mutating afterwards, so the tree is not changed
    /// while it is being enumerated. Only item nodes are inspected, and items of any other type are
    /// left alone.
    /// </summary>
    private void RemovePlaylistReferences(
        IKeyedTree<Guid, IPlaylistNode> nodes,
        IReadOnlySet<string> presentationPaths)
    {
        var removedNodeIds = new List<Guid>();
        var clearedLinks = new List<IComplexObservableProperty<IPlaylistItem>>();
        foreach (var pair in nodes)
        {
            if (!(pair.Value.Kind.Value is IPlaylistNode.Types.IKind.IItem item))
            {
                continue;
            }

            switch (item.Value.ItemType.Value)
            {
                // Presentation items are removed outright. VelreRel and placeholder items
                // are kept, and only their link to the deleted presentation is cleared.
                case IPlaylistNode.Types.IItem.Types.IItemType.IPresentation presentation
                    when NamesDeletedPresentation(presentation.Value.DocumentPath.Value, presentationPaths):
                    removedNodeIds.Add(pair.Key);
                    break;
                case IPlaylistNode.Types.IItem.Types.IItemType.IVelreRel velreRel
                    when IsLinkedToDeletedPresentation(velreRel.Value.LinkedData, presentationPaths):
                    clearedLinks.Add(velreRel.Value.LinkedData);
                    break;
                case IPlaylistNode.Types.IItem.Types.IItemType.IPlaceholder placeholder
                    when IsLinkedToDeletedPresentation(placeholder.Value.LinkedData, presentationPaths):
                    clearedLinks.Add(placeholder.Value.LinkedData);
                    break;
            }
        }

        foreach (var nodeId in removedNodeIds)
        {
            // Deletion is keyed by node ID, as collected during the scan.
            nodes.Delete(nodeId);
        }

        foreach (var linkedData in clearedLinks)
        {
            linkedData.Set(null);
        }
    }

    /// <summary>
    /// Returns true only when the linked item exists, is a presentation, and its URL names a
    /// deleted path. A null link yields false.
    /// </summary>
    private bool IsLinkedToDeletedPresentation(
        IComplexObservableProperty<IPlaylistItem> linkedData,
        IReadOnlySet<string> presentationPaths)
    {
        var linkedItem = linkedData.Value;
        return linkedItem?.ItemType.Value is
            IPlaylistItem.Types.IItemType.IPresentation presentation &&
            NamesDeletedPresentation(presentation.Value.DocumentPath.Value, presentationPaths);
    }

    /// <summary>
    /// A URL that is not workspace-relative becomes null here and is treated as no match, so
    /// unrelated playlist items never abort the deletion.
    /// </summary>
    private bool NamesDeletedPresentation(Url url, IReadOnlySet<string> presentationPaths)
    {
        var path = TryGetShowRelativePath(url);
        return path is not null && presentationPaths.Contains(path);
    }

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

    /// <summary>
    /// Accepts only Local relative paths rooted at WorkspaceRoot. Anything else throws.
    /// </summary>
    private string GetShowRelativePath(Url url)
    {
        if (url.RelativeFilePath is not Url.Types.RelativeFilePath.Local local ||
            local._Local.Root != Url.Types.LocalRelativePath.Types.Root.WorkspaceRoot)
        {
            throw new InvalidOperationException(
                "Library deletion requires workspace-relative Core paths.");
        }

        return NormalizeRelativePath(local._Local.Path);
    }

    /// <summary>
    /// A relative input is combined with the resolved root before being made relative again. For
    /// example, workspace "/w" with "Libraries/A/S.pro" gives "Libraries/A/S.pro". A target outside
    /// the root comes back with ".." or rooted, and NormalizeRelativePath rejects it.
    /// </summary>
    private string NormalizeWorkspacePath(string path, string workspacePath)
    {
        // Match paths relative to Core's document root, not the current directory.
        if (string.IsNullOrWhiteSpace(path))
        {
            throw new InvalidOperationException("Library deletion contains an empty path.");
        }

        var root = _fileSystem.Path.GetFullPath(workspacePath);
        var target = _fileSystem.Path.IsPathRooted(path)
            ? _fileSystem.Path.GetFullPath(path)
            : _fileSystem.Path.GetFullPath(_fileSystem.Path.Combine(root, path));
        return NormalizeRelativePath(_fileSystem.Path.GetRelativePath(root, target));
    }

    /// <summary>
    /// Converts backslashes to forward slashes and rejects rooted paths and any empty, "." or ".."
    /// component. That also rules out leading, trailing or doubled separators. For example, "A\\B"
    /// becomes "A/B", and "A//B" throws.
    /// </summary>
    private string NormalizeRelativePath(string path)
    {
        if (string.IsNullOrWhiteSpace(path) || _fileSystem.Path.IsPathRooted(path))
        {
            throw new InvalidOperationException("Library deletion contains an invalid relative path.");
        }

        var components = path.Replace('\\', '/').Split('/');
        if (components.Length == 0 ||
            components.Any(component => component is "" or "." or ".."))
        {
            throw new InvalidOperationException(
                $"Library deletion contains invalid path {path}.");
        }

        return string.Join('/', components);
    }

    /// <summary>
    /// Removes the case-sensitive "Libraries/" prefix and, if present, a trailing ".pro". For
    /// example, "Libraries/X/Y.pro" becomes "X/Y". A path without the prefix throws.
    /// </summary>
    private string ToCatalogPresentationPath(string path)
    {
        const string prefix = "Libraries/";
        const string extension = ".pro";
        if (!path.StartsWith(prefix, StringComparison.Ordinal))
        {
            throw new InvalidOperationException($"Presentation path {path} is outside Libraries.");
        }

        var relativePath = path[prefix.Length..];
        if (relativePath.EndsWith(extension, StringComparison.Ordinal))
        {
            relativePath = relativePath[..^extension.Length];
        }

        return NormalizeRelativePath(relativePath);
    }

    private void EnsureWorkspaceUnchanged(string workspacePath, ulong generation)
    {
        if (!IsWorkspaceUnchanged(workspacePath, generation))
        {
            throw new InvalidOperationException("Workspace changed during library deletion.");
        }
    }

    /// <summary>
    /// Both conditions must hold. Core must report this path and generation as active, and the path
    /// must resolve to the same full path as _commonPaths.Base, compared case-insensitively once
    /// trailing separators are trimmed.
    /// </summary>
    private bool IsWorkspaceUnchanged(string workspacePath, ulong generation)
    {
        return _documentService.IsWorkspaceActive(workspacePath, generation) &&
               string.Equals(
            _fileSystem.Path.TrimEndingDirectorySeparator(_fileSystem.Path.GetFullPath(workspacePath)),
            _fileSystem.Path.TrimEndingDirectorySeparator(_fileSystem.Path.GetFullPath(_commonPaths.Base)),
            StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Null or blank paths are ignored. The delete is not recursive and happens only when the
    /// directory has no entries. Errors are logged and swallowed, so the scheduled cleanup still
    /// completes.
    /// </summary>
    private void RemoveEmptyLibraryDirectory(string? path)
    {
        if (string.IsNullOrWhiteSpace(path))
        {
            return;
        }

        try
        {
            if (_fileSystem.Directory.Exists(path) &&
                !_fileSystem.Directory.EnumerateFileSystemEntries(path).Any())
            {
                _fileSystem.Directory.Delete(path);
            }
        }
        catch (Exception ex)
        {
            _logger.Error("Failed to remove empty deleted library directory {0}: {1}", path, ex);
        }
    }
}
