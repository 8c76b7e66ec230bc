/*
 * Keeps an in-memory projection of the Core workspace's document descriptors, indexed by id and by
 * a kind-plus-canonical-path key, all guarded by one lock. ActivateAsync reads the workspace index
 * and projects it, then keeps rereading until two reads agree on the generation. Invalidate drops
 * everything and marks the catalog not ready. Each mutation updates both indexes under the lock
 * and then publishes the changed snapshot on WhenDocumentChanged once the lock is released.
 * Snapshot reads check before and after the blocking Core read that the entry and the generation
 * are unchanged.
 */
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Common.ErrorReporting;
using Pro.Common.Logging;
using Pro.CoreApplication.Document;
using Pro.Entity.Persistence;
using DocumentType = Pro.Entity.Persistence.DocumentType;
using ProPresenter.DO.Workspaces;
using Nito.AsyncEx;

namespace ProPresenter.Data.Crdt;

public sealed class CoreWorkspaceSnapshotCatalog : IAuthoritativeDocumentSnapshotProvider, IWorkspaceGenerationProvider
{
    private readonly IDocumentService _documentService;
    private readonly IErrorReporter _errorReporter;
    /// <summary>
    /// Guards the three collections, Generation and IsReady together, so readers never see an index
    /// from one generation paired with a generation number from another.
    /// </summary>
    private readonly Lock _gate = new();
    private readonly Subject<bool> _whenReadyChanged = new();
    /// <summary>
    /// Synchronized because mutation methods publish from whichever thread called them, and
    /// concurrent OnNext calls must not overlap for subscribers.
    /// </summary>
    private readonly ISubject<AuthoritativeDocumentSnapshot> _whenDocumentChanged = Subject.Synchronize(new Subject<AuthoritativeDocumentSnapshot>());
    /// <summary>
    /// Primary store keyed by document id. Activation and invalidation replace it with a new
    /// instance under the lock instead of clearing it.
    /// </summary>
    private Dictionary<Guid, AuthoritativeDocumentSnapshot> _documents = [];
    /// <summary>
    /// Maps each key (kind, NUL, canonical path) to the single id that owns it. The comparer is
    /// case-insensitive, so two paths that differ only by case collide.
    /// </summary>
    private Dictionary<string, Guid> _documentsByKey = new(StringComparer.OrdinalIgnoreCase);
    /// <summary>
    /// Ids inserted by TryAddDocument in the current generation. It is emptied whenever a
    /// generation is installed or invalidated, and an id is dropped when it is removed.
    /// </summary>
    private HashSet<Guid> _authoredHere = [];

    public CoreWorkspaceSnapshotCatalog(IDocumentService documentService, IErrorReporter errorReporter)
    {
        _documentService = documentService;
        _errorReporter = errorReporter;
    }

    public bool IsReady { get; private set; }

    /// <summary>
    /// Zero while not ready, because Invalidate resets it.
    /// </summary>
    public ulong Generation { get; private set; }

    /// <summary>
    /// Emits true only after a successful activation that is still ready. Emits false only on a
    /// transition from ready to not ready, so repeated Invalidate calls stay silent.
    /// </summary>
    public IObservable<bool> WhenReadyChanged => _whenReadyChanged.AsObservable();

    public IObservable<AuthoritativeDocumentSnapshot> WhenDocumentChanged => _whenDocumentChanged.AsObservable();

    /// <summary>
    /// Reads the complete current workspace from the Core and becomes ready
    /// once a stable generation has been projected. A failed activation leaves
    /// the catalog invalidated and rethrows to the caller.
    /// </summary>
    public async Task ActivateAsync()
    {
        // Clears any previous generation first, so a catalog that was ready emits false and
        // callers do not read stale documents while activation runs.
        Invalidate();
        try
        {
            await ActivateValidGenerationAsync().ConfigureAwait(false);
        }
        catch
        {
            // A committed generation may have been published before a later
            // read failed; do not advertise that partial generation.
            Invalidate();
            throw;
        }

        bool becameReady;
        // IsReady is read again under the lock because another thread may call Invalidate after
        // the loop returns; in that case no true is emitted.
        lock (_gate)
        {
            becameReady = IsReady;
        }

        if (becameReady)
        {
            _whenReadyChanged.OnNext(true);
        }
    }

    private async Task ActivateValidGenerationAsync()
    {
        WorkspaceDocumentIndex index = await _documentService.ReadWorkspaceAsync().ConfigureAwait(false);
        // Install, then confirm. If the first read returns generation 5 and the confirming read
        // returns 6, generation 6 is projected and installed. Only a confirming read that matches
        // the installed generation ends the loop. IsReady is already true before the confirming
        // read, which is why ActivateAsync invalidates on failure.
        while (true)
        {
            (Dictionary<Guid, AuthoritativeDocumentSnapshot> documents, Dictionary<string, Guid> documentsByKey) =
                ProjectGeneration(index);

            lock (_gate)
            {
                _documents = documents;
                _documentsByKey = documentsByKey;
                // Authorship is only meaningful within one generation, so each newly installed
                // generation starts with an empty set.
                _authoredHere = [];
                Generation = index.Generation;
                IsReady = true;
            }

            WorkspaceDocumentIndex current = await _documentService.ReadWorkspaceAsync().ConfigureAwait(false);
            if (current.Generation == index.Generation)
            {
                return;
            }

            index = current;
        }
    }

    private (Dictionary<Guid, AuthoritativeDocumentSnapshot> Documents, Dictionary<string, Guid> DocumentsByKey) ProjectGeneration(
        WorkspaceDocumentIndex index)
    {
        // Builds new dictionaries outside the lock, so installing a generation is only a swap of
        // references under _gate.
        Dictionary<Guid, AuthoritativeDocumentSnapshot> documents = new(index.Documents.Count);
        Dictionary<string, Guid> documentsByKey = new(index.Documents.Count, StringComparer.OrdinalIgnoreCase);
        // Core validates one logical path within one type, not across
        // intrinsic and collection documents. Materialized copies take
        // precedence for a key; the first claimant in this order wins.
        foreach (WorkspaceDocumentDescriptor descriptor in index.Documents
                     .OrderByDescending(descriptor => descriptor.SharedMaterialized)
                     .ThenByDescending(descriptor => descriptor.DeviceLocalMaterialized)
                     .ThenBy(descriptor => descriptor.DocumentId))
        {
            AuthoritativeDocumentSnapshot document = ProjectDescriptor(descriptor);
            string key = GetKey(document);
            if (!documentsByKey.TryAdd(key, document.Id))
            {
                // The losing descriptor is reported and left out of both dictionaries, so lookups
                // by its id fail as well.
                _errorReporter.Error(
                    "[{0}] Ignoring Core document {1} at {2} because document {3} already owns that type and logical path.",
                    nameof(CoreWorkspaceSnapshotCatalog),
                    document.Id,
                    document.LogicalPath,
                    documentsByKey[key]);
                continue;
            }

            documents.Add(document.Id, document);
        }

        return (documents, documentsByKey);
    }

    public void Invalidate()
    {
        bool becameNotReady;
        lock (_gate)
        {
            // Records whether this call ends a ready period; the false notification is raised
            // after the lock is released.
            becameNotReady = IsReady;
            _documents = [];
            _documentsByKey = new Dictionary<string, Guid>(StringComparer.OrdinalIgnoreCase);
            _authoredHere = [];
            Generation = 0;
            IsReady = false;
        }

        if (becameNotReady)
        {
            _whenReadyChanged.OnNext(false);
        }
    }

    public bool TryGetSnapshot(DocumentType documentType, string logicalPath, out AuthoritativeDocumentSnapshot snapshot)
    {
        // Collection lookups use the type's ToString as the kind, the same form InsertDocument and
        // relocation use when they build keys.
        return TryGetSnapshotByKey(GetKey(documentType.ToString(), logicalPath), out snapshot);
    }

    public bool TryGetSnapshot(string intrinsicKind, out AuthoritativeDocumentSnapshot snapshot)
    {
        // Intrinsic documents are keyed by kind with an empty path, which matches
        // ProjectDescriptor giving intrinsic snapshots an empty LogicalPath.
        return TryGetSnapshotByKey(GetKey(intrinsicKind, string.Empty), out snapshot);
    }

    public bool TryGetSnapshot(Guid id, out AuthoritativeDocumentSnapshot snapshot)
    {
        lock (_gate)
        {
            if (_documents.TryGetValue(id, out AuthoritativeDocumentSnapshot? found))
            {
                snapshot = found;
                return true;
            }
        }

        snapshot = null!;
        return false;
    }

    private bool TryGetSnapshotByKey(string key, out AuthoritativeDocumentSnapshot snapshot)
    {
        lock (_gate)
        {
            // Both steps must succeed, key to id and then id to snapshot; otherwise the lookup
            // reports absence.
            if (_documentsByKey.TryGetValue(key, out Guid id) && _documents.TryGetValue(id, out AuthoritativeDocumentSnapshot? found))
            {
                snapshot = found;
                return true;
            }
        }

        snapshot = null!;
        return false;
    }

    /// <summary>
    /// Answers a collection lookup from the current Core-backed view.
    /// </summary>
    public IReadOnlyList<AuthoritativeDocumentEntry> FindDocuments(ICollectionStorage.ObservationDetails details)
    {
        ArgumentNullException.ThrowIfNull(details);

        lock (_gate)
        {
            // Keeps shared-materialized documents unless IncludeUnmaterialized is set, and
            // requires a matching type and a path under Folder. Nested relative paths are dropped
            // unless AllowNesting is set, and FileName, when given, is compared
            // case-insensitively. The result is copied to a list while the lock is held.
            IReadOnlyList<AuthoritativeDocumentEntry> entries = [.. _documents.Values
                .Where(document => (details.IncludeUnmaterialized || document.SharedMaterialized)
                    && document.DocumentType == details.DocumentType)
                .Select(document => (Document: document, Relative: LogicalPath.TryGetRelative(details.Folder, document.LogicalPath, out string? relative)
                    ? relative
                    : null))
                .Where(item => item.Relative is not null
                    && (details.AllowNesting || !LogicalPath.IsNested(item.Relative))
                    && (string.IsNullOrEmpty(details.FileName)
                        || string.Equals(LogicalPath.GetFileName(item.Relative), details.FileName, StringComparison.OrdinalIgnoreCase)))
                .Select(item => new AuthoritativeDocumentEntry(item.Document.Id, item.Document.LogicalPath))];
            return entries;
        }
    }

    public bool AddDocument(Guid id, DocumentType documentType, string logicalPath)
    {
        AuthoritativeDocumentSnapshot? changed;
        lock (_gate)
        {
            if (!IsReady)
            {
                return false;
            }

            // Reports success without publishing anything, even if the existing entry has a
            // different type or path.
            if (_documents.ContainsKey(id))
            {
                // Already cataloged.
                return true;
            }

            // A null result means another id owns the key; AddDocument then returns false. This
            // path records no authorship and announces nothing to the document service.
            changed = InsertDocument(id, documentType, logicalPath);
        }

        return Published(changed);
    }

    /// <summary>
    /// Atomic under-lock generation check and insert, so an invalidation or a
    /// new generation between them cannot record authorship that was never
    /// proven.
    /// </summary>
    public bool TryAddDocument(Guid id, DocumentType documentType, string logicalPath, ulong expectedGeneration)
    {
        AuthoritativeDocumentSnapshot? changed;
        lock (_gate)
        {
            // The generation check and the insert happen under the same lock, so a document cannot
            // be added against a generation that has since been replaced.
            if (!IsReady || Generation != expectedGeneration)
            {
                return false;
            }

            // Unlike AddDocument, an id that is already cataloged yields null here, so this
            // returns false and records no authorship.
            changed = InsertDocument(id, documentType, logicalPath);
            if (changed is not null)
            {
                _authoredHere.Add(id);

                // We authored this document in place, so the catalog
                // announces the local change itself.
                _documentService.LocalCatalogChanges.Begin([id], expectedGeneration);
            }
        }

        return Published(changed);
    }

    // Caller holds _gate.
    private AuthoritativeDocumentSnapshot? InsertDocument(Guid id, DocumentType documentType, string logicalPath)
    {
        // Both public callers already handle an existing id; this check keeps the helper from
        // overwriting an entry.
        if (_documents.ContainsKey(id))
        {
            return null;
        }

        string key = GetKey(documentType.ToString(), logicalPath);
        // A key that still points at this same id is reclaimed rather than refused.
        if (_documentsByKey.TryGetValue(key, out Guid owner) && owner != id)
        {
            return null;
        }

        // New entries start unmaterialized in both scopes; MarkSharedMaterialized and
        // ProjectDeviceLocalState raise those flags later.
        AuthoritativeDocumentSnapshot document = new(id, logicalPath, documentType, false, false);
        _documents.Add(id, document);
        _documentsByKey[key] = id;
        return document;
    }

    private bool Published(AuthoritativeDocumentSnapshot? changed)
    {
        // Every caller invokes this after leaving _gate, so subscribers run without the catalog
        // lock held.
        if (changed is null)
        {
            return false;
        }

        _whenDocumentChanged.OnNext(changed);
        return true;
    }

    /// <summary>
    /// True when THIS storage instance inserted the document itself through
    /// <see cref="TryAddDocument"/> (a locally authored create).
    /// </summary>
    public bool WasAuthoredHere(Guid id)
    {
        lock (_gate)
        {
            // Cleared by activation, by invalidation and by RemoveDocument, so true means the
            // document was added here in the current generation and is still present.
            return _authoredHere.Contains(id);
        }
    }

    public IReadOnlyList<AuthoritativeDocumentSnapshot> GetDocuments()
    {
        lock (_gate)
        {
            // Returns a copy, so callers can enumerate it while other threads keep changing the
            // catalog.
            return [.. _documents.Values];
        }
    }

    /// <summary>
    /// Raises the cataloged descriptor's read flag for an eager full-value
    /// materialization without changing the logical-path or type identity.
    /// A missing id is a no-op because a racing delete may have moved the
    /// document between the daemon notification and materialization.
    /// </summary>
    public bool MarkSharedMaterialized(Guid id)
    {
        AuthoritativeDocumentSnapshot changed;
        lock (_gate)
        {
            if (!IsReady || !_documents.TryGetValue(id, out AuthoritativeDocumentSnapshot? current))
            {
                return false;
            }

            // Already set: reports success but publishes nothing, so subscribers see one change
            // per transition.
            if (current.SharedMaterialized)
            {
                return true;
            }

            // Only the flag changes, so the key index is left as it is.
            changed = current with { SharedMaterialized = true };
            _documents[id] = changed;
        }

        return Published(changed);
    }

    /// <summary>
    /// Reports that eager device-local materialization finished for the exact
    /// generation whose descriptors were snapshotted. The flag does not change
    /// the descriptor identity, so this path deliberately publishes no document
    /// change.
    /// </summary>
    public void ProjectDeviceLocalState(ulong generation, IReadOnlyCollection<Guid> documentIds)
    {
        ArgumentNullException.ThrowIfNull(documentIds);

        lock (_gate)
        {
            // Results that belong to a generation that is no longer current are dropped entirely.
            if (!IsReady || Generation != generation)
            {
                return;
            }

            foreach (Guid id in documentIds)
            {
                // Ids that have since been removed are skipped, and entries already flagged are
                // not rewritten.
                if (_documents.TryGetValue(id, out AuthoritativeDocumentSnapshot? current)
                    && !current.DeviceLocalMaterialized)
                {
                    _documents[id] = current with { DeviceLocalMaterialized = true };
                }
            }
        }
    }

    public byte[] ReadSharedSnapshot(AuthoritativeDocumentSnapshot descriptor)
    {
        return ReadSnapshot(descriptor, DocumentScope.Shared);
    }

    public byte[] ReadDeviceLocalSnapshot(AuthoritativeDocumentSnapshot descriptor)
    {
        return ReadSnapshot(descriptor, DocumentScope.DeviceLocal);
    }

    private byte[] ReadSnapshot(AuthoritativeDocumentSnapshot descriptor, DocumentScope scope)
    {
        ArgumentNullException.ThrowIfNull(descriptor);

        // Captures the generation while confirming the entry, then blocks on the async Core read
        // through AsyncContext.Run. If the generation is 7 before the read and 8 after it, the
        // bytes are discarded and the exception carries expected 7 and actual 8.
        ulong generation = RequireCurrentEntry(descriptor, scope);
        var result = AsyncContext.Run(() => _documentService.ReadSnapshotAsync(descriptor.Id, scope, generation));
        // Checks again after the read. A document removed or rekeyed meanwhile throws
        // InvalidOperationException here instead of returning bytes for an entry that has changed.
        ulong currentGeneration = RequireCurrentEntry(descriptor, scope);
        if (currentGeneration != generation)
        {
            throw new WorkspaceGenerationChangedException(generation, currentGeneration);
        }

        return result.Snapshot;
    }

    private ulong RequireCurrentEntry(AuthoritativeDocumentSnapshot descriptor, DocumentScope scope)
    {
        lock (_gate)
        {
            // Keys are compared ordinally here, stricter than the case-insensitive dictionaries,
            // so a rename that only changes case counts as a changed entry.
            if (!IsReady || !_documents.TryGetValue(descriptor.Id, out AuthoritativeDocumentSnapshot? current) ||
                !string.Equals(GetKey(current), GetKey(descriptor), StringComparison.Ordinal))
            {
                throw new InvalidOperationException(
                    $"Core snapshot catalog no longer holds document {descriptor.Id} as {descriptor.Kind} '{descriptor.LogicalPath}' to read in scope {scope}.");
            }

            return Generation;
        }
    }

    public bool RemoveDocument(Guid id, out AuthoritativeDocumentSnapshot removed)
    {
        lock (_gate)
        {
            if (!IsReady || !_documents.Remove(id, out AuthoritativeDocumentSnapshot? descriptor))
            {
                removed = null!;
                return false;
            }

            // Removes the key only if this id still owns it.
            ReleaseKey(GetKey(descriptor), id);
            _authoredHere.Remove(id);
            removed = descriptor;
        }

        // The removal goes out on the same stream as additions and updates. A later lookup by id
        // tells subscribers that the document is gone.
        return Published(removed);
    }

    public bool RelocateDocument(Guid id, DocumentType documentType, string logicalPath, out string oldLogicalPath)
    {
        // The out value is the previous path when the move is accepted. When the id is unknown or
        // the move is refused, it is null and the method returns false.
        return RelocateDocuments([new AuthoritativeDocumentRelocation(id, documentType, logicalPath)]).TryGetValue(id, out oldLogicalPath!);
    }

    /// <summary>
    /// Applies one Core reconciliation bundle atomically. Bulk moves can form a
    /// cycle; processing them one at a time would transiently claim a live
    /// destination even though the complete Core snapshot is valid. Reassemble
    /// those non-claiming subgraphs, while refusing ambiguous destinations and
    /// predecessors like single-document moves.
    /// </summary>
    public IReadOnlyDictionary<Guid, string> RelocateDocuments(IReadOnlyCollection<AuthoritativeDocumentRelocation> relocations)
    {
        ArgumentNullException.ThrowIfNull(relocations);

        var result = new Dictionary<Guid, string>();
        List<AuthoritativeDocumentSnapshot> changedSnapshots = [];
        lock (_gate)
        {
            if (!IsReady)
            {
                return result;
            }

            var candidates = new Dictionary<Guid, (AuthoritativeDocumentSnapshot Current, string OldKey, string NewKey, AuthoritativeDocumentRelocation Move)>();
            // Unknown ids are skipped, and a repeated id keeps only its first relocation.
            foreach (AuthoritativeDocumentRelocation relocation in relocations)
            {
                if (!_documents.TryGetValue(relocation.Id, out AuthoritativeDocumentSnapshot? current) ||
                    candidates.ContainsKey(relocation.Id))
                {
                    continue;
                }

                candidates.Add(relocation.Id, (current, GetKey(current), GetKey(relocation.DocumentType.ToString(), relocation.LogicalPath), relocation));
            }

            // Refuse destinations held by documents this same bundle does not
            // relocate either, to a fixed point so a predecessor refused here
            // frees its path for its own predecessor below.
            var refused = candidates
                .GroupBy(move => move.Value.NewKey, StringComparer.OrdinalIgnoreCase)
                .Where(claimants => claimants.Count() > 1)
                .SelectMany(claimants => claimants.Select(move => move.Key))
                .ToHashSet();

            bool refusedAny;
            // A move onto a held key is allowed only if the holder is itself an unrefused
            // candidate that changes its key. For the swap A p1→p2 and B p2→p1, both are accepted.
            // For the chain A→p2 (held by B) and B→p3 (held by a document outside the bundle), B
            // is refused, and then A is refused too. The loop repeats until a pass refuses
            // nothing.
            do
            {
                refusedAny = false;
                foreach (KeyValuePair<Guid, (AuthoritativeDocumentSnapshot Current, string OldKey, string NewKey, AuthoritativeDocumentRelocation Move)> move in candidates)
                {
                    Guid id = move.Key;
                    (_, _, string newKey, _) = move.Value;
                    if (refused.Contains(id) || !_documentsByKey.TryGetValue(newKey, out Guid owner) || owner == id)
                    {
                        continue;
                    }

                    if (!candidates.TryGetValue(owner, out var predecessor) ||
                        refused.Contains(owner) ||
                        string.Equals(predecessor.OldKey, predecessor.NewKey, StringComparison.OrdinalIgnoreCase))
                    {
                        refusedAny |= refused.Add(id);
                    }
                }
            } while (refusedAny);

            foreach (Guid id in refused)
            {
                Log.Error("[{0}] Refusing to move document {1} to {2}: another document holds that path.", nameof(CoreWorkspaceSnapshotCatalog), id, candidates[id].Move.LogicalPath);
            }

            var accepted = candidates
                .Where(move => !refused.Contains(move.Key))
                .ToList();

            // All old keys are released before any new key is claimed, so the second pass can
            // claim every accepted destination, including the paths that were swapped.
            foreach ((Guid id, (_, string oldKey, _, _)) in accepted)
            {
                ReleaseKey(oldKey, id);
            }

            foreach ((Guid id, (AuthoritativeDocumentSnapshot current, _, string newKey, AuthoritativeDocumentRelocation move)) in accepted)
            {
                _documentsByKey[newKey] = id;
                // A relocation can change the type as well as the path, so the new key can carry a
                // different kind.
                AuthoritativeDocumentSnapshot descriptor = current with { LogicalPath = move.LogicalPath, DocumentType = move.DocumentType };
                _documents[id] = descriptor;
                result.Add(id, current.LogicalPath);
                changedSnapshots.Add(descriptor);
            }

        }

        // Publishes one snapshot per accepted move after the lock is released; refused moves
        // publish nothing and are missing from the result.
        foreach (AuthoritativeDocumentSnapshot changed in changedSnapshots)
        {
            Published(changed);
        }

        return result;
    }

    // Caller holds _gate.
    private void ReleaseKey(string key, Guid id)
    {
        // The owner check stops a release from dropping a key that a different id has since
        // claimed.
        if (_documentsByKey.TryGetValue(key, out Guid owner) && owner == id)
        {
            _documentsByKey.Remove(key);
        }
    }

    private static AuthoritativeDocumentSnapshot ProjectDescriptor(WorkspaceDocumentDescriptor descriptor)
    {
        // Intrinsic descriptors get an empty path, a null DocumentType and an explicit kind taken
        // from their intrinsic type. Collection descriptors convert their type to the entity form.
        // Any other descriptor throws, which makes the whole activation fail and invalidate.
        return descriptor switch
        {
            WorkspaceIntrinsicDocumentDescriptor intrinsic => new AuthoritativeDocumentSnapshot(
                intrinsic.DocumentId,
                LogicalPath: string.Empty,
                DocumentType: null,
                intrinsic.SharedMaterialized,
                intrinsic.DeviceLocalMaterialized,
                intrinsic.DocumentType.ToString()),
            WorkspaceCollectionDocumentDescriptor collection => new AuthoritativeDocumentSnapshot(
                collection.DocumentId,
                collection.LogicalPath,
                collection.DocumentType.ToEntityDocumentType(),
                collection.SharedMaterialized,
                collection.DeviceLocalMaterialized),
            _ => throw new InvalidOperationException($"Unsupported Core document descriptor {descriptor.GetType().Name}."),
        };
    }

    /// <summary>
    /// The NUL separator keeps the kind and the canonical path from running together; the
    /// dictionaries compare the combined key case-insensitively.
    /// </summary>
    private static string GetKey(string kind, string logicalPath) => $"{kind}\0{LogicalPath.Canonical(logicalPath)}";
    private static string GetKey(AuthoritativeDocumentSnapshot snapshot) => GetKey(snapshot.Kind, snapshot.LogicalPath);

    /// <summary>
    /// Derives from InvalidOperationException, so callers that catch that type also catch a
    /// generation change during a read.
    /// </summary>
    private sealed class WorkspaceGenerationChangedException : InvalidOperationException
    {
        public WorkspaceGenerationChangedException(ulong expected, ulong actual)
            : base($"Core snapshot generation {actual} did not match index generation {expected}.")
        {
        }
    }
}
