/*
 * Mirrors Core's document events into an authoritative snapshot catalog and passes them on as
 * arrival, relocation and removal notifications to observers that filter by folder, document type,
 * nesting and file name. The constructor subscribes to the document service's streams. Each
 * handler refuses to act until the snapshot provider is ready, and index pushes are turned into a
 * plan of removals, relocations, adds and materializations that skips documents excluded by local
 * catalog changes. Library rows are held under a lock until their generation matches the last
 * reconciled index, then converted and published. Observer callbacks run on the UI scheduler, and
 * SettleProjectionSchedulerAsync lets callers wait for an item queued on that scheduler to run.
 */
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Disposables.Fluent;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Channels;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.ErrorReporting;
using Pro.Common.Logging;
using Pro.Common.SourceGenerator.Attributes;
using Pro.CoreApplication.Document;
using Pro.Entity.Persistence;
using DocumentType = Pro.Entity.Persistence.DocumentType;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.Data.Crdt;

[Disposable(nameof(_disposables))]
public partial class CollectionStorage : ICollectionStorage, IWorkspaceGenerationProvider
{
    /// <summary>
    /// Scheduler on which every observer callback and the library-row stream are delivered.
    /// </summary>
    private readonly IUiScheduler _scheduler;
    private readonly DisposableCollection _disposables;

    /// <summary>
    /// Carries both kinds of arrival: remote-only adds from HandleDocumentAdded with Materialized
    /// false, and installed availability with Materialized true.
    /// </summary>
    private readonly Subject<DocumentArrivalNotification> _remoteOnlyDocumentBecomesAvailableSubject = new();
    /// <summary>
    /// Relocation and removal subjects are disposed together with the subscriptions in
    /// _disposables.
    /// </summary>
    private readonly Subject<DocumentRelocationNotification> _documentRelocatedNotificationSubject = new();
    private readonly Subject<DocumentNotification> _documentRemovedNotificationSubject = new();

    private readonly IAuthoritativeDocumentSnapshotProvider _snapshotProvider;
    private readonly IErrorReporter _errorReporter;
    private readonly ILocalCatalogChanges _localCatalogChanges;
    private readonly IPresentationAvailability _availability;

    /// <summary>
    /// Replays only the most recently published rows, so a late subscriber to
    /// WhenLibraryRowsChanged still receives the current set.
    /// </summary>
    private readonly ReplaySubject<ListedLibraries> _libraryRows = new(1);

    // Core's library rows and device-local state describe the compare state's catalog: the exact
    // snapshot behind `_snapshotProvider`. A push captured against the previous compare state
    // refers to paths and ids that no longer exist here, so each is checked against the catalog
    // before it reaches the disk store or the library mirror.
    private readonly Lock _libraryRowsGate = new();
    /// <summary>
    /// Generation and catalog revision of the last index ReconcileIndex handled. It is used to skip
    /// older pushes and to gate library-row publishing, and it is written under _libraryRowsGate.
    /// </summary>
    private (ulong Generation, ulong Revision)? _lastReconciledIndex;
    /// <summary>
    /// Rows received but not yet published. A newer delivery overwrites them, so only the latest
    /// waits here until the matching index has been reconciled.
    /// </summary>
    private LibraryRowsState? _heldLibraryRows;
    /// <summary>
    /// Keyed by row-set instance rather than by value, so only the identical object Core handed out
    /// counts as unchanged.
    /// </summary>
    private readonly Dictionary<LibraryRowSet, ListedLibrary> _listedByRowSet =
        new(ReferenceEqualityComparer.Instance);

    /// <summary>
    /// Readiness and generation are read live from the snapshot provider; nothing is cached here.
    /// </summary>
    public bool IsReady => _snapshotProvider.IsReady;

    public ulong Generation => _snapshotProvider.Generation;

    public IObservable<bool> WhenReadyChanged => _snapshotProvider.WhenReadyChanged;

    /// <summary>
    /// The filter runs at delivery time on the UI scheduler. For example, rows for generation 4
    /// that were replayed after the provider moved to generation 5 are not delivered.
    /// </summary>
    public IObservable<ListedLibraries> WhenLibraryRowsChanged =>
        _libraryRows.ObserveOn(_scheduler.Scheduler)
            .Where(rows => _snapshotProvider.IsReady && rows.Generation == _snapshotProvider.Generation);

    /// <summary>
    /// Wires every document-service stream to a handler. The handlers check readiness themselves,
    /// so events that arrive before the catalog is ready are logged and dropped.
    /// </summary>
    public CollectionStorage(IDocumentService documentService,
                             IUiScheduler scheduler,
                             IAuthoritativeDocumentSnapshotProvider snapshotProvider,
                             IErrorReporter errorReporter,
                             IPresentationAvailability availability)
    {
        _scheduler        = scheduler;
        _snapshotProvider = snapshotProvider;
        _errorReporter    = errorReporter;
        _availability     = availability;

        // Captured once and consulted by index reconciliation for exclusions and pruning.
        _localCatalogChanges = documentService.LocalCatalogChanges;

        // Disposing this collection ends all subscriptions and completes nothing else; the
        // subjects are disposed with it.
        _disposables = DisposableCollection.Create(
            documentService.WhenDocumentAdded.Subscribe(doc =>
                HandleDocumentAdded(doc.DocumentId, doc.DocumentType.ToEntityDocumentType(), doc.RelativeFilePath)),
            documentService.WhenDocumentAvailable.Subscribe(doc =>
                HandleDocumentAvailability(doc.DocumentId, doc.DocumentType.ToEntityDocumentType(), doc.RelativeFilePath)),
            documentService.WhenIndexReceived.Subscribe(ReconcileIndex),
            documentService.WhenLibraryRowsChanged.Subscribe(ReceiveLibraryRows),
            documentService.WhenDocumentRemoved.Subscribe(doc => HandleDocumentRemoval(doc.DocumentId)),
            documentService.WhenDocumentRelocated.Subscribe(doc =>
                HandleDocumentRelocations([new AuthoritativeDocumentRelocation(doc.DocumentId,
                                                                              doc.DocumentType.ToEntityDocumentType(),
                                                                              doc.NewRelativeFilePath,
                                                                              !doc.Remote,
                                                                              doc.PreviousRelativeFilePath)])),
            snapshotProvider.WhenReadyChanged.Where(ready => ready).Subscribe(ready => _ = RequestIndexAsync(documentService)),
            documentService.WhenDeviceLocalStateChanged.Subscribe(state =>
                _snapshotProvider.ProjectDeviceLocalState(state.Generation, state.DocumentIds)),
            _remoteOnlyDocumentBecomesAvailableSubject,
            _documentRelocatedNotificationSubject,
            _documentRemovedNotificationSubject,
            _libraryRows
        );

        // The Where(ready) subscription covers later transitions to ready; when the provider is
        // already ready at construction, the index is requested here instead.
        if (snapshotProvider.IsReady)
        {
            _ = RequestIndexAsync(documentService);
        }
    }

    /// <summary>
    /// Called fire-and-forget, so every failure is caught and reported here rather than left as a
    /// faulted, unobserved task.
    /// </summary>
    private async Task RequestIndexAsync(IDocumentService documentService)
    {
        try
        {
            await documentService.RequestIndexAsync().ConfigureAwait(false);
        }
        catch (Exception e)
        {
            _errorReporter.Error("[{0}] Could not ask Core for its document index: {1}", nameof(CollectionStorage), e);
        }
    }

    /// <summary>
    /// Adds the document to the catalog and, unless it is already shared-materialized, announces it
    /// as a remote-only arrival. With fromIndex set, a rejected add is only a deferred-step warning
    /// instead of an error report.
    /// </summary>
    private void HandleDocumentAdded(Guid documentId, DocumentType documentType, string logicalPath, bool fromIndex = false)
    {
        if (!_snapshotProvider.IsReady)
        {
            Log.Info("[{0}] Refusing document add {1} before the Core snapshot catalog is ready.", nameof(CollectionStorage), documentId);
            return;
        }

        // A false result is treated as a conflict with what the catalog already holds.
        if (!_snapshotProvider.AddDocument(documentId, documentType, logicalPath))
        {
            if (fromIndex)
            {
                LogDeferredIndexStep(documentId, logicalPath);
                return;
            }

            _errorReporter.Error("[{0}] Core announced document {1} at {2}, which the catalog already holds under another id.",
                                 nameof(CollectionStorage), documentId, logicalPath);
            return;
        }

        // The snapshot is re-read after the add because the path and materialization state come
        // from the catalog, not from the event.
        var materialized = _snapshotProvider.TryGetSnapshot(documentId, out var snapshot) && snapshot is not null;
        if (!materialized)
        {
            Log.Error("[{0}] Catalog accepted document {1} at {2} and then could not describe it.",
                      nameof(CollectionStorage), documentId, logicalPath);
            return;
        }

        // A document already shared-materialized needs no unmaterialized arrival, because
        // observers learn of it through the availability path.
        if (snapshot!.SharedMaterialized)
        {
            return;
        }

        // Because Materialized is false, only observers with IncludeUnmaterialized react, and they
        // use the catalog's logical path.
        _remoteOnlyDocumentBecomesAvailableSubject.OnNext(new DocumentArrivalNotification(
                                                              documentId,
                                                              documentType,
                                                              snapshot.LogicalPath,
                                                              Materialized: false
                                                          ));
    }

    /// <summary>
    /// Installs a document as added and shared-materialized, then announces a materialized arrival.
    /// An empty path or a failed install is a warning when it comes from the index and an error
    /// report otherwise.
    /// </summary>
    private void HandleDocumentAvailability(Guid documentId, DocumentType documentType, string? logicalPath, bool fromIndex = false)
    {
        if (!_snapshotProvider.IsReady)
        {
            Log.Info("[{0}] Refusing document availability {1} before the Core snapshot catalog is ready.",
                     nameof(CollectionStorage), documentId);
            return;
        }

        // Without a path the catalog entry cannot be created, so nothing is installed or
        // announced.
        if (string.IsNullOrEmpty(logicalPath))
        {
            if (fromIndex)
            {
                LogDeferredIndexStep(documentId, logicalPath);
                return;
            }

            _errorReporter.Error(
                "[{0}] WhenDocumentAvailable fired for document {1} ({2}) without a relative path; cannot install the Core snapshot.",
                nameof(CollectionStorage),
                documentId,
                documentType
            );

            return;
        }

        // Installing both adds and marks the document; a failure in either step lands here.
        if (!InstallCoreDocumentAvailability(documentId, documentType, logicalPath))
        {
            if (fromIndex)
            {
                LogDeferredIndexStep(documentId, logicalPath);
                return;
            }

            _errorReporter.Error(
                "[{0}] Could not install Core document availability {1} at {2}; the document may remain invisible until the workspace is reopened.",
                nameof(CollectionStorage),
                documentId,
                logicalPath
            );

            return;
        }

        _remoteOnlyDocumentBecomesAvailableSubject.OnNext(new DocumentArrivalNotification(
                                                              documentId,
                                                              documentType,
                                                              logicalPath,
                                                              Materialized: true
                                                          ));
    }

    // A document named by the reconciled index can be deferred because another document holds its
    // path: the revision in either push may still move that path, and Core announces the ones
    // that actually do. Not an error, so no dialog.
    private static void LogDeferredIndexStep(Guid documentId, string? logicalPath) =>
        Log.Warning("[{0}] Deferring document {1} at {2} from Core's document index: another document holds that path.",
                    nameof(CollectionStorage), documentId, logicalPath);

    /// <summary>
    /// Accepts rows from Core under the gate. Rows older than a ready catalog's generation are
    /// dropped; everything else is held and a publish is attempted. Exceptions are logged so they
    /// do not propagate back into the document service's stream.
    /// </summary>
    private void ReceiveLibraryRows(LibraryRowsState rows)
    {
        try
        {
            using var _ = _libraryRowsGate.EnterScope();
            // Example: with the catalog on generation 4, rows for generation 3 are dropped, while
            // rows for 5 are held until the catalog and index catch up. While not ready, rows of
            // any generation are held.
            if (_snapshotProvider.IsReady && rows.Generation < _snapshotProvider.Generation)
            {
                Log.Info("[{0}] Dropping Core's library rows for generation {1}: the catalog is on {2}.",
                         nameof(CollectionStorage), rows.Generation, _snapshotProvider.Generation);
                return;
            }

            // Overwrites any previously held rows; older unpublished rows are never published.
            _heldLibraryRows = rows;
            PublishHeldLibraryRows();
        }
        catch (Exception e)
        {
            Log.Error(e);
        }
    }

    // Draining is idempotent and applies only rows that match the current generation and the last
    // reconciled index: the index reconciliation calls it after every plan, so whichever side
    // lands last publishes the rows.
    private void PublishHeldLibraryRows()
    {
        // Both callers hold _libraryRowsGate, so _heldLibraryRows and _lastReconciledIndex are
        // read consistently here.
        var rows = _heldLibraryRows;
        if (rows is null || !_snapshotProvider.IsReady)
        {
            return;
        }

        // The catalog has moved past these rows, so they are discarded rather than kept waiting.
        if (rows.Generation < _snapshotProvider.Generation)
        {
            _heldLibraryRows = null;
            return;
        }

        // Rows newer than the catalog, or with no index reconciled for their generation yet, stay
        // held for a later drain.
        if (rows.Generation != _snapshotProvider.Generation ||
            _lastReconciledIndex is not { Generation: var reconciledGeneration } ||
            rows.Generation != reconciledGeneration)
        {
            return;
        }

        // Cleared before publishing, so repeated drains publish each held set at most once.
        _heldLibraryRows = null;

        // The availability epoch is read before the rows are converted and passed as the
        // provenance of the replacement set.
        var provenance = _availability.Epoch;
        var listed = ToListedLibraries(rows);
        // Paths are canonicalized and deduplicated case-insensitively, so two unavailable rows
        // whose canonical paths differ only in case count once.
        var unavailablePaths = listed.Libraries
                                    .SelectMany(library => library.Rows)
                                    .OfType<ListedRow.Unavailable>()
                                    .Select(row => LogicalPath.Canonical(row.LogicalPath))
                                    .Distinct(StringComparer.OrdinalIgnoreCase)
                                    .ToArray();

        // Only the log depends on the result; the rows are published either way.
        if (_availability.ReplaceUnavailable(provenance, unavailablePaths))
        {
            Log.Info("[{0}] Core shows {1} library items as not available.", nameof(CollectionStorage), unavailablePaths.Length);
        }
        _libraryRows.OnNext(listed);
    }

    // Core hands out one row set per library per compare state. Library instances survive in
    // `_listedByRowSet` as long as their row set survives, so a library with nothing new to say
    // keeps its timestamps and its observers; only new row sets are converted.
    private ListedLibraries ToListedLibraries(LibraryRowsState rows)
    {
        // A fresh map is built and then swapped in, so the cache keeps only row sets present in
        // this push and drops the rest.
        var listed = new Dictionary<LibraryRowSet, ListedLibrary>(ReferenceEqualityComparer.Instance);
        foreach (var rowSet in rows.Libraries)
        {
            // A row set seen before keeps its existing ListedLibrary instance; only unseen
            // instances are converted.
            listed[rowSet] = _listedByRowSet.TryGetValue(rowSet, out var existing)
                ? existing
                : new ListedLibrary(rowSet.Id, rowSet.Folder, rowSet.Revision, [.. rowSet.Rows.Select(ToListedRow)]);
        }

        _listedByRowSet.Clear();
        foreach (var (rowSet, library) in listed)
        {
            _listedByRowSet[rowSet] = library;
        }

        // Output keeps Core's library order, and each library is looked up in the map just built.
        return new ListedLibraries(rows.Generation, [.. rows.Libraries.Select(library => listed[library])]);
    }

    /// <summary>
    /// Maps each Core row kind to its listed counterpart; any other kind throws to the caller.
    /// </summary>
    private static ListedRow ToListedRow(LibraryRow row) => row switch
    {
        LibraryRow.Presentation presentation => new ListedRow.Presentation(
                                                    presentation.DocumentId,
                                                    presentation.CorePath,
                                                    presentation.Materialized),
        LibraryRow.Unavailable unavailable   => new ListedRow.Unavailable(unavailable.CorePath),
        LibraryRow.External external         => new ListedRow.External(external.Path, external.Url),
        _                                    => throw new InvalidOperationException($"Unknown library row {row.GetType().Name}"),
    };

    /// <summary>
    /// Applies Core's document index when it belongs to the catalog's current generation and is not
    /// older than the last reconciled revision. It then records the index and drains held library
    /// rows.
    /// </summary>
    private void ReconcileIndex(CoreDocumentIndex pushed)
    {
        var index = pushed.Index;

        if (!_snapshotProvider.IsReady || index.Generation != _snapshotProvider.Generation)
        {
            Log.Info("[{0}] Ignoring Core document index for generation {1}: not the catalog's generation.",
                     nameof(CollectionStorage), index.Generation);
            return;
        }

        // Only a strictly lower revision is skipped. With last = (4, 10), a push at revision 9 is
        // ignored, while 10 or 11 is applied again; a push for another generation never reaches
        // this check because the generation test above rejects it.
        if (_lastReconciledIndex is { } last && last.Generation == index.Generation && pushed.CatalogRevision < last.Revision)
        {
            Log.Info("[{0}] Ignoring Core document index at revision {1}: revision {2} was already reconciled.",
                     nameof(CollectionStorage), pushed.CatalogRevision, last.Revision);
            return;
        }

        try
        {
            // A failure here still reaches the finally block, but the exception then continues to
            // the caller.
            ApplyIndexPlan(index, pushed.CatalogRevision);
        }
        finally
        {
            // Publish held library rows even when applying the index fails: the rows are still
            // current for this generation.
            using var _ = _libraryRowsGate.EnterScope();
            // Recorded even when applying failed, so library rows for this generation are no
            // longer blocked.
            _lastReconciledIndex = (index.Generation, pushed.CatalogRevision);
            PublishHeldLibraryRows();
        }
    }

    /// <summary>
    /// Builds a plan from the index, the catalog's documents and the local exclusions, then applies
    /// removals, relocations, adds and materializations in that order. This way paths vacated by
    /// removals and moves are free before adds claim them.
    /// </summary>
    private void ApplyIndexPlan(WorkspaceDocumentIndex index, ulong catalogRevision)
    {
        // The live closure re-consults the catalog and the local table, so layering the plan:
        // everything it defers yields to later local work, and everything else applies by the
        // publishing generation's own rule.
        var authoritativeGet = _snapshotProvider.GetDocuments();

        // Exclusions are read before Prune so the plan sees the local changes that are about to be
        // pruned.
        var plan = CoreIndexReconciliation.Plan(index, authoritativeGet, _localCatalogChanges.ExcludedDocumentIds(index.Generation, catalogRevision));

        // Prune runs even when the plan is empty, so local change records up to this revision are
        // dropped either way.
        _localCatalogChanges.Prune(index.Generation, catalogRevision);

        if (plan.IsEmpty)
        {
            return;
        }

        Log.Info("[{0}] Reconciling to Core's document index: added={1} relocated={2} removed={3} materialized={4}.",
                 nameof(CollectionStorage), plan.Added.Count, plan.Relocated.Count, plan.Removed.Count, plan.Materialized.Count);

        // Type mismatches are only logged; those documents get no corrective action here.
        foreach (var documentId in plan.KindMismatches)
        {
            Log.Error("[{0}] Core's document index lists {1} under a different type than the catalog holds.",
                      nameof(CollectionStorage), documentId);
        }

        // This filter is evaluated lazily per document, so readiness, generation and exclusions
        // are re-checked after each earlier removal runs.
        foreach (var documentId in plan.Removed.Where(documentId =>
                                                          _snapshotProvider.IsReady &&
                                                          _snapshotProvider.Generation == index.Generation &&
                                                          !_localCatalogChanges.ExcludedDocumentIds(index.Generation, catalogRevision).Contains(documentId)))
        {
            HandleDocumentRemoval(documentId);
        }

        // Filtered once into an array and sent as a single batch. MovedHere is false and no
        // previous path is given, so notifications follow only the ids that RelocateDocuments
        // reports as moved.
        HandleDocumentRelocations([.. plan.Relocated.Where(placement => _snapshotProvider.IsReady &&
                                                                        _snapshotProvider.Generation == index.Generation &&
                                                                        !_localCatalogChanges.ExcludedDocumentIds(index.Generation, catalogRevision).Contains(placement.DocumentId))
                                                  .Select(placement => new AuthoritativeDocumentRelocation(placement.DocumentId, placement.DocumentType, placement.LogicalPath, false, null))]);

        // These are the installs the announcements exist to deliver, so a document whose
        // announcement crossed the close boundary or the hosting is re-delivered by the index.
        foreach (var placement in plan.Added.Where(placement => _snapshotProvider.IsReady &&
                                                                _snapshotProvider.Generation == index.Generation &&
                                                                !_localCatalogChanges.ExcludedDocumentIds(index.Generation, catalogRevision).Contains(placement.DocumentId)))
        {
            // fromIndex turns path conflicts into deferred-step warnings, because a later
            // announcement may resolve them.
            HandleDocumentAdded(placement.DocumentId, placement.DocumentType, placement.LogicalPath, fromIndex: true);
        }

        foreach (var placement in plan.Materialized.Where(placement => _snapshotProvider.IsReady &&
                                                                       _snapshotProvider.Generation == index.Generation &&
                                                                       !_localCatalogChanges.ExcludedDocumentIds(index.Generation, catalogRevision).Contains(placement.DocumentId)))
        {
            // A document authored on this device only has its materialized flag set, with no
            // arrival. Any other document is installed and announced as a materialized arrival.
            if (_snapshotProvider.WasAuthoredHere(placement.DocumentId))
            {
                _snapshotProvider.MarkSharedMaterialized(placement.DocumentId);
            }
            else
            {
                HandleDocumentAvailability(placement.DocumentId, placement.DocumentType, placement.LogicalPath, fromIndex: true);
            }
        }
    }

    /// <summary>
    /// Reports matching documents already in the catalog synchronously on the caller's thread, then
    /// live arrivals, removals and moves on the UI scheduler until the returned handle is disposed.
    /// </summary>
    public IDisposable SubscribeForFiles(ICollectionStorage.ObservationDetails details,
                                         Action<string, Guid> onAdd,
                                         Action<Guid> onRemove,
                                         Action<Guid, string, bool> onMove,
                                         Action<Guid, string>? onDepart = null)
    {
        ArgumentNullException.ThrowIfNull(details);
        ArgumentNullException.ThrowIfNull(onAdd);

        // When the catalog is not ready there is no initial pass; later arrivals are still
        // delivered.
        if (_snapshotProvider.IsReady)
        {
            foreach (var document in _snapshotProvider.FindDocuments(details))
            {
                // Only documents lying under details.Folder are reported, using their
                // folder-relative path.
                if (LogicalPath.TryGetRelative(details.Folder, document.LogicalPath, out var relativePath))
                {
                    onAdd(relativePath, document.Id);
                }
            }
        }

        // Disposing this composite ends all three live subscriptions together.
        var compositeDisposable = new CompositeDisposable();

        _remoteOnlyDocumentBecomesAvailableSubject
            .ObserveOn(_scheduler.Scheduler)
            .Subscribe(d =>
                {
                    // Unmaterialized arrivals reach only observers that asked for them; every
                    // arrival must also pass Observes.
                    if ((d.Materialized || details.IncludeUnmaterialized) &&
                        Observes(details, d.DocumentType, d.LogicalPath, out var relativePath))
                    {
                        onAdd(relativePath, d.Id);
                    }
                })
            .DisposeWith(compositeDisposable);

        // Removals are not filtered by materialization; matching type and location is enough.
        _documentRemovedNotificationSubject
            .ObserveOn(_scheduler.Scheduler)
            .Subscribe(d =>
                {
                    if (Observes(details, d.DocumentType, d.LogicalPath, out _))
                    {
                        onRemove(d.Id);
                    }
                })
            .DisposeWith(compositeDisposable);

        // Classifies each move by whether the observer sees the old path, the new path or both.
        _documentRelocatedNotificationSubject
            .ObserveOn(_scheduler.Scheduler)
            .Subscribe(d =>
                {
                    // Moves of unmaterialized documents are hidden from observers that exclude
                    // them.
                    if (!d.Materialized && !details.IncludeUnmaterialized)
                    {
                        return;
                    }

                    var isOld = Observes(details, d.DocumentType, d.OldLogicalPath, out _);
                    var isNew = Observes(details, d.DocumentType, d.NewLogicalPath, out var relativePath);

                    // Example with folder Songs: Songs/a to Songs/b calls onMove; Songs/a to
                    // Other/a departs; Other/a to Songs/a calls onAdd with the relative path; a
                    // move between two unobserved paths is ignored.
                    switch (isOld, isNew)
                    {
                        case (true, true):
                            onMove(d.Id, relativePath, d.MovedHere);
                            break;
                        case (true, false):
                            // onDepart receives the full new logical path; without it, leaving the
                            // folder looks like a removal.
                            if (onDepart is not null)
                            {
                                onDepart(d.Id, d.NewLogicalPath);
                            }
                            else
                            {
                                onRemove(d.Id);
                            }
                            break;
                        case (false, true):
                            onAdd(relativePath, d.Id);
                            break;
                    }
                })
            .DisposeWith(compositeDisposable);

        return compositeDisposable;
    }

    /// <summary>
    /// Reports arrival state for matching documents immediately, again whenever the catalog becomes
    /// ready, and for every changed document that matches.
    /// </summary>
    public IDisposable SubscribeForArrival(ICollectionStorage.ObservationDetails details,
                                           Action<Guid, string, bool> onArrivalChanged)
    {
        ArgumentNullException.ThrowIfNull(details);
        ArgumentNullException.ThrowIfNull(onArrivalChanged);

        // The immediate report does nothing if the catalog is not yet ready; the ready
        // subscription covers that case.
        ReportArrival(details, onArrivalChanged);

        return new CompositeDisposable(
                   _snapshotProvider.WhenReadyChanged
                       .Where(ready => ready)
                       .ObserveOn(_scheduler.Scheduler)
                       .Subscribe(_ => ReportArrival(details, onArrivalChanged)),
                   _snapshotProvider.WhenDocumentChanged
                       .ObserveOn(_scheduler.Scheduler)
                       .Subscribe(changed =>
                       {
                           // The catalog's snapshot is preferred. When the document is no longer
                           // in the catalog, the change's own data is used and it is reported as
                           // not arriving.
                           var snapshot = _snapshotProvider.TryGetSnapshot(changed.Id, out var agreed) ? agreed : null;
                           var source = snapshot ?? changed;
                           // A change without a document type cannot be matched against the
                           // observer and is skipped.
                           if (source.DocumentType is { } documentType && Observes(details, documentType, source.LogicalPath, out _))
                           {
                               onArrivalChanged(source.Id, source.LogicalPath, snapshot is not null && IsArriving(snapshot));
                           }
                       })
               );
    }

    /// <summary>
    /// Sends one callback per matching document that still has a snapshot, carrying its current
    /// arrival state.
    /// </summary>
    private void ReportArrival(ICollectionStorage.ObservationDetails details, Action<Guid, string, bool> onArrivalChanged)
    {
        if (!_snapshotProvider.IsReady)
        {
            return;
        }

        foreach (var document in _snapshotProvider.FindDocuments(details))
        {
            if (_snapshotProvider.TryGetSnapshot(document.Id, out var snapshot) && snapshot is not null)
            {
                onArrivalChanged(snapshot.Id, snapshot.LogicalPath, IsArriving(snapshot));
            }
        }
    }

    /// <summary>
    /// A document is arriving while it is neither shared-materialized nor authored on this device.
    /// </summary>
    private bool IsArriving(AuthoritativeDocumentSnapshot snapshot) =>
        !snapshot.SharedMaterialized && !_snapshotProvider.WasAuthoredHere(snapshot.Id);

    /// <summary>
    /// Installs a document's availability, throws if the catalog rejects it, announces a
    /// materialized arrival and waits for the UI scheduler to run a queued item.
    /// </summary>
    public async Task ProjectCoreDocumentAvailabilityAsync(Guid documentId, DocumentType documentType, string logicalPath)
    {
        ArgumentException.ThrowIfNullOrWhiteSpace(logicalPath);

        if (!InstallCoreDocumentAvailability(documentId, documentType, logicalPath))
        {
            throw new InvalidOperationException($"Could not project authoritative document {documentId}.");
        }

        _remoteOnlyDocumentBecomesAvailableSubject.OnNext(new DocumentArrivalNotification(
                                                              documentId,
                                                              documentType,
                                                              logicalPath,
                                                              Materialized: true
                                                          ));

        await SettleProjectionSchedulerAsync().ConfigureAwait(false);
    }

    /// <summary>
    /// Duplicates in documentIds are removed first, so each document is removed and announced at
    /// most once.
    /// </summary>
    public async Task ProjectCoreDocumentRemovalsAsync(IReadOnlyCollection<Guid> documentIds, DocumentType documentType)
    {
        ArgumentNullException.ThrowIfNull(documentIds);

        foreach (var documentId in documentIds.Distinct())
        {
            HandleDocumentRemoval(documentId);
        }

        await SettleProjectionSchedulerAsync().ConfigureAwait(false);
    }

    /// <summary>
    /// Checks type, then location under details.Folder, then nesting unless AllowNesting is set,
    /// then an optional case-insensitive file-name match. The relative path is returned for
    /// callbacks.
    /// </summary>
    private static bool Observes(ICollectionStorage.ObservationDetails details,
                                 DocumentType documentType,
                                 string logicalPath,
                                 out string relativePath)
    {
        if (documentType != details.DocumentType || !LogicalPath.TryGetRelative(details.Folder, logicalPath, out relativePath))
        {
            // The out value must be assigned on the failing path as well.
            relativePath = string.Empty;
            return false;
        }

        return (details.AllowNesting || !LogicalPath.IsNested(relativePath)) &&
               (string.IsNullOrEmpty(details.FileName) || string.Equals(LogicalPath.GetFileName(relativePath),
                                                                       details.FileName,
                                                                       StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// Short-circuits, so MarkSharedMaterialized runs only after AddDocument succeeds, and a
    /// failure in either step returns false.
    /// </summary>
    private bool InstallCoreDocumentAvailability(Guid documentId,
                                                 DocumentType documentType,
                                                 string logicalPath) =>
        _snapshotProvider.AddDocument(documentId, documentType, logicalPath) &&
        _snapshotProvider.MarkSharedMaterialized(documentId);

    /// <summary>
    /// Queues an item on the UI scheduler and completes once it has run. On a scheduler that runs
    /// items in order, notifications queued earlier have been delivered by then.
    /// </summary>
    public async Task SettleProjectionSchedulerAsync()
    {
        // Asynchronous continuations keep the awaiting caller from resuming inline inside the
        // scheduler's callback.
        var pending = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        // The schedule handle is disposed only after the wait, by which time the item has already
        // run.
        using var scheduled = _scheduler.Scheduler.Schedule(
            pending,
            (_, completion) =>
            {
                completion.TrySetResult(true);
                return Disposable.Empty;
            });

        await pending.Task.ConfigureAwait(false);
    }

    /// <summary>
    /// Removes the document from the catalog and announces the removal only when something was
    /// removed and its type is known.
    /// </summary>
    private void HandleDocumentRemoval(Guid documentId)
    {
        if (!_snapshotProvider.IsReady)
        {
            Log.Info("[{0}] Refusing document removal {1} before the Core snapshot catalog is ready.", nameof(CollectionStorage), documentId);
            return;
        }

        if (_snapshotProvider.RemoveDocument(documentId, out var removedDocument) &&
            removedDocument?.DocumentType is { } documentType)
        {
            _documentRemovedNotificationSubject.OnNext(new DocumentNotification(documentId, documentType, removedDocument.LogicalPath));
        }
    }

    /// <summary>
    /// Applies a batch of relocations to the catalog and announces each move with its previous
    /// path. An empty batch or a catalog that is not ready does nothing beyond a log line.
    /// </summary>
    private void HandleDocumentRelocations(IReadOnlyCollection<AuthoritativeDocumentRelocation> relocations)
    {
        if (relocations.Count == 0)
        {
            return;
        }

        if (!_snapshotProvider.IsReady)
        {
            Log.Info("[{0}] Refusing document relocation {1} before the Core snapshot catalog is ready.",
                     nameof(CollectionStorage), string.Join(", ", relocations.Select(relocation => relocation.Id)));
            return;
        }

        // Maps each id the catalog moved to its path before the move; ids it did not move are
        // absent.
        var previousPaths = _snapshotProvider.RelocateDocuments(relocations);

        foreach (var relocation in relocations)
        {
            // An id absent from that map is announced only for a move made here that supplied a
            // previous path and whose target already matches the catalog. Example: the catalog
            // already shows Songs/b and the event says Songs/a to Songs/b, so the event is
            // announced with Songs/a as the old path.
            if (!previousPaths.TryGetValue(relocation.Id, out var previousLogicalPath))
            {
                if (!relocation.MovedHere)
                {
                    continue;
                }

                if (relocation.PreviousLogicalPath is { Length: > 0 } from
                    && _snapshotProvider.TryGetSnapshot(relocation.Id, out var current)
                    && current is not null
                    && string.Equals(LogicalPath.Canonical(current.LogicalPath),
                                     LogicalPath.Canonical(relocation.LogicalPath),
                                     StringComparison.OrdinalIgnoreCase))
                {
                    previousLogicalPath = from;
                }
                else
                {
                    continue;
                }
            }

            // Materialization is read from the catalog after the relocation, so observers filter
            // on the current state.
            var shared = _snapshotProvider.TryGetSnapshot(relocation.Id, out var snapshot) && snapshot is not null && snapshot.SharedMaterialized;
            _documentRelocatedNotificationSubject.OnNext(new DocumentRelocationNotification(
                                                             relocation.Id,
                                                             relocation.DocumentType,
                                                             previousLogicalPath,
                                                             relocation.LogicalPath,
                                                             shared,
                                                             relocation.MovedHere
                                                         ));
        }
    }

    /// <summary>
    /// Payloads of the three subjects; LogicalPath is the catalog path at the time of the event.
    /// </summary>
    private sealed record DocumentNotification(Guid Id, DocumentType DocumentType, string LogicalPath);

    private sealed record DocumentArrivalNotification(Guid Id, DocumentType DocumentType, string LogicalPath, bool Materialized);

    private sealed record DocumentRelocationNotification(Guid Id,
                                                         DocumentType DocumentType,
                                                         string OldLogicalPath,
                                                         string NewLogicalPath,
                                                         bool Materialized,
                                                         bool MovedHere);
}
