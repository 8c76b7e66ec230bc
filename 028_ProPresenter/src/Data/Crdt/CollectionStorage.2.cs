using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Disposables.Fluent;
using System.Linq.Expressions;
using System.Reactive.Subjects;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Document.Change;
using Pro.CoreApplication.Document.Interaction;
using Pro.Entity.Persistence;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.ErrorReporting;
using Pro.Common.Logging;
using Pro.Common.SourceGenerator.Attributes;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.Data.Crdt;

/// <summary>The <see cref="ICollectionStorage"/> that renders Core's published document index, and the <see
/// cref="IWorkspaceGenerationProvider"/> that exposes the catalog's readiness and generation.</summary>
[Disposable(nameof(_disposables))]
public partial class CollectionStorage : ICollectionStorage, IWorkspaceGenerationProvider, IDisposable
{
	#region Private members

	private readonly IUiScheduler _scheduler;
	private readonly DisposableCollection _disposables;
	private readonly Subject<DocumentArrivalNotification> _remoteOnlyDocumentBecomesAvailableSubject = new();
	private readonly Subject<DocumentRelocationNotification> _documentRelocatedNotificationSubject = new();
	private readonly Subject<DocumentNotification> _documentRemovedNotificationSubject = new();
	private readonly IAuthoritativeDocumentSnapshotProvider _snapshotProvider;
	private readonly IErrorReporter _errorReporter;
	private readonly ILocalCatalogChanges _localCatalogChanges;

	#endregion

	public bool IsReady => _snapshotProvider.IsReady;

	public ulong Generation => _snapshotProvider.Generation;

	public IObservable<bool> WhenReadyChanged => _snapshotProvider.WhenReadyChanged;

	public CollectionStorage(IDocumentService documentService, IUiScheduler scheduler, IAuthoritativeDocumentSnapshotProvider snapshotProvider, IErrorReporter errorReporter) {
		_scheduler = scheduler;
		_snapshotProvider = snapshotProvider;
		_errorReporter = errorReporter;
		_localCatalogChanges = documentService.LocalCatalogChanges;

		_disposables = DisposableCollection.Create([
			documentService.WhenDocumentAdded.Subscribe(doc =>
				HandleDocumentAdded(doc.DocumentId, DocumentTypeExtensions.ToEntityDocumentType(doc.DocumentType), doc.RelativeFilePath)),
			documentService.WhenDocumentAvailable.Subscribe(doc =>
				HandleDocumentAvailability(doc.DocumentId, DocumentTypeExtensions.ToEntityDocumentType(doc.DocumentType), doc.RelativeFilePath)),
			documentService.WhenIndexReceived.Subscribe(ReconcileIndex),
			documentService.WhenDocumentRemoved.Subscribe(doc => HandleDocumentRemoval(doc.DocumentId)),
			documentService.WhenDocumentRelocated.Subscribe(doc =>
				HandleDocumentRelocation(doc.DocumentId, DocumentTypeExtensions.ToEntityDocumentType(doc.DocumentType), doc.NewRelativeFilePath)),
			documentService.WhenDeviceLocalStateChanged.Subscribe(state =>
				_snapshotProvider.ProjectDeviceLocalState(state.Generation, state.DocumentIds)),
			_remoteOnlyDocumentBecomesAvailableSubject,
			_documentRelocatedNotificationSubject,
			_documentRemovedNotificationSubject,
		]);
	}

	/// <summary>
	/// Use the <see cref="ICollectionStorage.ObservationDetails.Folder"/> parameter to find all documents in <paramref name="details"/>'s folder.
	/// Use the <see cref="ICollectionStorage.ObservationDetails.DocumentType"/> parameter to filter to a particular <see cref="DocumentType"/>.
	/// Toggle <see cref="ICollectionStorage.ObservationDetails.AllowNesting"/> if the search is limited to the <see cref="ICollectionStorage.ObservationDetails.Folder"/>, and is not allowed to extend into sub-folders.
	/// Set <see cref="ICollectionStorage.ObservationDetails.FileName"/> to find a particular document in the specified <see cref="ICollectionStorage.ObservationDetails.Folder"/>; e.g. "myfile.txt"
	/// </summary>
	/// <param name="details"></param>
	/// <param name="onAdd">A document was added or moved into this folder.</param>
	/// <param name="onRemove">The document is removed or moves away.</param>
	/// <param name="onMove">Renames a document.</param>
	/// <param name="onDepart">Optional relocation-away observer. When supplied, a document that relocates out of
	/// this folder or file is not rebuild-equivalent and belongs to the sibling subscription that now observes
	/// it. Omitted: relocation-away is reported through <paramref name="onRemove"/>.</param>
	public IDisposable SubscribeForFiles(
		ICollectionStorage.ObservationDetails details,
		Action<string, Guid> onAdd,
		Action<Guid> onRemove,
		Action<Guid, string> onMove,
		Action<Guid, string>? onDepart = null
	) {
		ArgumentNullException.ThrowIfNull(details);
		ArgumentNullException.ThrowIfNull(onAdd);

		// Existing documents are replayed synchronously only when the catalog is ready; otherwise
		// the subscriber sees documents only as later notifications arrive.
		if (_snapshotProvider.IsReady) {
			foreach (var entry in _snapshotProvider.FindDocuments(details)) {
				if (LogicalPath.TryGetRelative(details.Folder, entry.LogicalPath, out var initialRelative)) {
					onAdd(initialRelative, entry.Id);
				}
			}
		}

		var subscription = new CompositeDisposable();

		// All three streams are observed on the UI scheduler, so callbacks run after this method
		// returns, never inline with the Subject's OnNext.
		_remoteOnlyDocumentBecomesAvailableSubject
			.ObserveOn(_scheduler.Scheduler)
			.Subscribe(d => {
				// Documents without materialized bytes reach only subscribers that opt in through
				// IncludeUnmaterialized.
				if (d.Materialized || details.IncludeUnmaterialized) {
					if (Observes(details, d.DocumentType, d.LogicalPath, out var relativePath)) {
						onAdd(relativePath, d.Id);
					}
				}
			}).DisposeWith(subscription);

		_documentRemovedNotificationSubject
			.ObserveOn(_scheduler.Scheduler)
			.Subscribe(d => {
				// Core's lifecycle notifications do not expose materialization; canonical removal remains idempotent.
				if (Observes(details, d.DocumentType, d.LogicalPath, out _)) {
					onRemove(d.Id);
				}
			}).DisposeWith(subscription);

		_documentRelocatedNotificationSubject
			.ObserveOn(_scheduler.Scheduler)
			.Subscribe(d => {
				// Unmaterialized identity changes are not browser intent.
				if (!d.Materialized && !details.IncludeUnmaterialized) {
					return;
				}

				var wasUiObserved = Observes(details, d.DocumentType, d.OldLogicalPath, out _);
				var isUiObserved = Observes(details, d.DocumentType, d.NewLogicalPath, out var newRelativePath);

				// Old and new path both matching gives onMove, only the old gives a departure,
				// only the new gives onAdd, neither gives nothing; each relocation yields at most
				// one callback per subscription.
				if (wasUiObserved && isUiObserved) {
					onMove(d.Id, newRelativePath);
				}
				else if (wasUiObserved) {
					// The document's path no longer matches this subscription's rebuild descriptor.
					//
					// Sibling subscriptions cache sibling folders (scheduler-order race: the sibling's arrival
					// replaces the presentation this subscription removes) and sibling files (the sibling's
					// ItemAdd replaces the slide this subscription removes). A subscription that supplies onDepart
					// claims that exodus so each consumer makes exactly one model change for a relocation.
					// Otherwise the relocation is observed as an unqualified removal.
					if (onDepart is not null) {
						onDepart(d.Id, d.NewLogicalPath);
					}
					else {
						onRemove(d.Id);
					}
				}
				else if (isUiObserved) {
					onAdd(newRelativePath, d.Id);
				}
			}).DisposeWith(subscription);

		return subscription;
	}

	/// <inheritdoc />
	public IDisposable SubscribeForArrival(ICollectionStorage.ObservationDetails details, Action<Guid, string, bool> onArrivalChanged) {
		ArgumentNullException.ThrowIfNull(details);
		ArgumentNullException.ThrowIfNull(onArrivalChanged);

		ReportArrival(details, onArrivalChanged);

		return new CompositeDisposable(
			// Whole-catalog replacement first: re-report every observed document, including ones the replacement dropped.
			_snapshotProvider.WhenReadyChanged
				.Where(ready => ready)
				.ObserveOn(_scheduler.Scheduler)
				.Subscribe(_ => ReportArrival(details, onArrivalChanged)),

			_snapshotProvider.WhenDocumentChanged
				.ObserveOn(_scheduler.Scheduler)
				.Subscribe(changed => {
					// Prefers the catalog's current snapshot over the change payload, since the
					// document may have moved or changed state again before this scheduled
					// callback runs.
					var snapshot = _snapshotProvider.TryGetSnapshot(changed.Id, out var current) ? current : null;
					var documentSnapshot = snapshot ?? changed;
					if (documentSnapshot.DocumentType is not { } documentType) {
						return;
					}
					if (Observes(details, documentType, documentSnapshot.LogicalPath, out _)) {
						// Arrival is only flagged pending when a live snapshot exists and is not
						// yet materialized; a change for a document no longer in the catalog is
						// reported with false.
						onArrivalChanged(documentSnapshot.Id, documentSnapshot.LogicalPath, snapshot is not null && !snapshot.SharedMaterialized);
					}
				})
		);
	}

	/// <summary>Reports every observed document only once it has a Core catalog projection. Before Core's snapshot,
	/// relative paths cannot be projected and arrival reporting has no owner.</summary>
	private void ReportArrival(ICollectionStorage.ObservationDetails details, Action<Guid, string, bool> onArrivalChanged) {
		if (!_snapshotProvider.IsReady) {
			return;
		}

		foreach (var entry in _snapshotProvider.FindDocuments(details)) {
			if (_snapshotProvider.TryGetSnapshot(entry.Id, out var snapshot) && snapshot is not null) {
				onArrivalChanged(snapshot.Id, snapshot.LogicalPath, !snapshot.SharedMaterialized);
			}
		}
	}

	/// <summary>Records a remote-only document's arrival normally mediated by Core's document index.</summary>
	public async Task ProjectCoreDocumentAvailabilityAsync(Guid documentId, DocumentType documentType, string logicalPath) {
		ArgumentException.ThrowIfNullOrWhiteSpace(logicalPath);

		// Fails when the path is held by another document or the entry cannot be marked
		// materialized; the arrival is only announced after both succeed.
		if (!InstallCoreDocumentAvailability(documentId, documentType, logicalPath)) {
			throw new InvalidOperationException($"Could not project authoritative document {documentId}.");
		}

		// Remote-only means Core already holds a sufficient snapshot. Do not request a local pull.
		_remoteOnlyDocumentBecomesAvailableSubject.OnNext(new DocumentArrivalNotification(documentId, documentType, logicalPath, true));
		// Awaiting the scheduler lets callers see every subscriber callback for this arrival
		// completed before the task finishes.
		await SettleProjectionSchedulerAsync().ConfigureAwait(false);
	}

	/// <summary>Records catalog entries withdrawn by a committed Core placement.</summary>
	public async Task ProjectCoreDocumentRemovalsAsync(IReadOnlyCollection<Guid> documentIds, DocumentType documentType) {
		ArgumentNullException.ThrowIfNull(documentIds);

		// Distinct keeps a repeated id from reaching HandleDocumentRemoval more than once; the
		// call is harmless anyway since a second removal finds nothing.
		foreach (var documentId in documentIds.Distinct()) {
			HandleDocumentRemoval(documentId);
		}

		await SettleProjectionSchedulerAsync().ConfigureAwait(false);
	}

	private static bool Observes(ICollectionStorage.ObservationDetails details, DocumentType documentType, string logicalPath,
		out string relativePath) {
		// relativePath is reset to empty on any failed match, so callers never read a partial path
		// from TryGetRelative.
		if (documentType != details.DocumentType || !LogicalPath.TryGetRelative(details.Folder, logicalPath, out relativePath)) {
			relativePath = string.Empty;
			return false;
		}

		// With a FileName set, the match compares only the last path segment and ignores case,
		// e.g. "Sub/MyFile.pro" matches "myfile.pro" when nesting is allowed.
		return (details.AllowNesting || !LogicalPath.IsNested(relativePath))
		       && (string.IsNullOrEmpty(details.FileName)
		           || string.Equals(LogicalPath.GetFileName(relativePath), details.FileName, StringComparison.OrdinalIgnoreCase));
	}
	
	/// <summary>Installs authoritative availability without local database/XML materialization.</summary>
	private bool InstallCoreDocumentAvailability(Guid documentId, DocumentType documentType, string logicalPath) {
		// Short-circuits: the entry is marked materialized only if the add succeeded, so a
		// colliding path leaves the existing document untouched.
		return _snapshotProvider.AddDocument(documentId, documentType, logicalPath) && _snapshotProvider.MarkSharedMaterialized(documentId);
	}


	/// <summary>
	/// Wait for all Rx scheduled events to run.
	/// </summary>
	public async Task SettleProjectionSchedulerAsync() {
		// RunContinuationsAsynchronously keeps the awaiting code from resuming inline on the UI
		// scheduler's thread inside the scheduled action.
		var settled = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
		// The scheduled item runs after everything queued before it on the same scheduler, so its
		// completion means earlier ObserveOn deliveries have run, assuming the scheduler runs
		// items in order.
		var scheduled = _scheduler.Scheduler.Schedule(settled, static (_, pending) => {
			pending.TrySetResult(true);
			return Disposable.Empty;
		});
		try {
			await settled.Task.ConfigureAwait(false);
		}
		finally {
			scheduled?.Dispose();
		}
	}

	private void HandleDocumentRemoval(Guid documentId) {
		if (!_snapshotProvider.IsReady) {
			Log.Info("[{0}] Refusing document removal {1} before the Core snapshot catalog is ready.", nameof(CollectionStorage), documentId);
			return;
		}

		// A notification is raised only when a document was actually removed and its type is
		// known, so repeated removals stay silent.
		if (_snapshotProvider.RemoveDocument(documentId, out var removed) && removed?.DocumentType is { } documentType) {
			_documentRemovedNotificationSubject.OnNext(new DocumentNotification(documentId, documentType, removed.LogicalPath));
		}
	}

	/// <summary>
	/// Relocates a single document in the catalog.
	/// </summary>
	/// <param name="documentId"></param>
	/// <param name="documentType"></param>
	/// <param name="newLogicalPath">Path relative to the documents folder.</param>
	private void HandleDocumentRelocation(Guid documentId, DocumentType documentType, string newLogicalPath) {
		HandleDocumentRelocations(new[] { new AuthoritativeDocumentRelocation(documentId, documentType, newLogicalPath) });
	}

	/// <summary>Applies one authoritative snapshot, then observes each successful immutable identity-and-old-to-new
	/// path pair.</summary>
	private void HandleDocumentRelocations(IReadOnlyCollection<AuthoritativeDocumentRelocation> relocations) {
		if (relocations.Count == 0) {
			return;
		}
		if (!_snapshotProvider.IsReady) {
			Log.Info(
				"[{0}] Refusing document relocation {1} before the Core snapshot catalog is ready.",
				nameof(CollectionStorage),
				string.Join(", ", relocations.Select(relocation => relocation.Id))
			);
			return;
		}

		// The result maps each accepted id to its old path; rejected relocations are skipped and
		// raise no notification.
		var accepted = _snapshotProvider.RelocateDocuments(relocations);
		foreach (var relocation in relocations) {
			if (accepted.TryGetValue(relocation.Id, out var oldLogicalPath)) {
				// Materialization is read after relocating, from the catalog's current snapshot,
				// not from the request.
				var materialized = _snapshotProvider.TryGetSnapshot(relocation.Id, out var projection) && projection is { SharedMaterialized: true };
				_documentRelocatedNotificationSubject.OnNext(new DocumentRelocationNotification(
					relocation.Id,
					relocation.DocumentType,
					oldLogicalPath,
					relocation.LogicalPath,
					materialized));
			}
		}
	}

	/// <summary>Reconciles Core's authoritative document index into the projection. An index for any generation
	/// other than the catalog's is ignored.</summary>
	private void ReconcileIndex(CoreDocumentIndex pushed) {
		var index = pushed.Index;

		// The generation check runs before planning: an index from any other generation would be
		// diffed against a catalog it does not describe, so it is dropped whole rather than partly
		// applied.
		if (!_snapshotProvider.IsReady || index.Generation != _snapshotProvider.Generation) {
			Log.Info("[{0}] Ignoring Core document index for generation {1}: not the catalog's generation.", nameof(CollectionStorage), index.Generation);
			return;
		}

		var snapshot = _snapshotProvider.GetDocuments();
		var plan = CoreIndexReconciliation.Plan(index, snapshot, _localCatalogChanges.ExcludedDocumentIds(index.Generation, pushed.CatalogRevision));

		// Consume the local changes only now that Core's authority for the index has arrived.
		_localCatalogChanges.Prune(index.Generation, pushed.CatalogRevision);

		if (plan.IsEmpty) {
			return;
		}

		Log.Info(
			"[{0}] Reconciling to Core's document index: added={1} relocated={2} removed={3} materialized={4}.",
			nameof(CollectionStorage),
			plan.Added.Count, plan.Relocated.Count, plan.Removed.Count, plan.Materialized.Count);

		foreach (var documentId in plan.KindMismatches) {
			Log.Error("[{0}] Core's document index lists {1} under a different type than the catalog holds.", nameof(CollectionStorage), documentId);
		}

		// Removals and relocations observe the pre-apply catalog so each carries its old logical path; a relocation
		// notification means the same document at a new path, not a delete and add.
		foreach (var documentId in plan.Removed.Where(documentId =>
				         _snapshotProvider.IsReady
				         && _snapshotProvider.Generation == index.Generation
				         && !_localCatalogChanges.ExcludedDocumentIds(index.Generation, pushed.CatalogRevision).Contains(documentId))) {
			HandleDocumentRemoval(documentId);
		}

		var relocations = new List<AuthoritativeDocumentRelocation>();
		relocations.AddRange(
			plan.Relocated
				.Where(placement => _snapshotProvider.IsReady
				                    && _snapshotProvider.Generation == index.Generation
				                    && !_localCatalogChanges.ExcludedDocumentIds(index.Generation, pushed.CatalogRevision).Contains(placement.DocumentId))
				.Select(placement => new AuthoritativeDocumentRelocation(placement.DocumentId, placement.DocumentType, placement.LogicalPath))
		);
		HandleDocumentRelocations(relocations);

		foreach (var placement in plan.Added.Where(placement =>
				         _snapshotProvider.IsReady
				         && _snapshotProvider.Generation == index.Generation
				         && !_localCatalogChanges.ExcludedDocumentIds(index.Generation, pushed.CatalogRevision).Contains(placement.DocumentId))) {
			HandleDocumentAdded(placement.DocumentId, placement.DocumentType, placement.LogicalPath, fromIndex: true);
		}

		// Materialization runs last, after adds, so a document the same index both adds and
		// materializes is already in the catalog when its availability is installed.
		foreach (var placement in plan.Materialized.Where(placement =>
				         _snapshotProvider.IsReady
				         && _snapshotProvider.Generation == index.Generation
				         && !_localCatalogChanges.ExcludedDocumentIds(index.Generation, pushed.CatalogRevision).Contains(placement.DocumentId))) {
			// This replica pushed these bytes, so the generation advance acknowledges the advertisement: there is nothing
			// to download and the catalog simply records what Core already has. On every other replica the bytes arrive
			// from a peer and the arrival is announced.
			if (_snapshotProvider.WasAuthoredHere(placement.DocumentId)) {
				_snapshotProvider.MarkSharedMaterialized(placement.DocumentId);
			}
			else {
				HandleDocumentAvailability(placement.DocumentId, placement.DocumentType, placement.LogicalPath, fromIndex: true);
			}
		}
	}

	/// <summary>Projects receive of an availability advertisement only when it carries the relative logical path the
	/// projection publishes at.</summary>
	private void HandleDocumentAvailability(Guid documentId, DocumentType documentType, string logicalPath, bool fromIndex = false) {
		if (!_snapshotProvider.IsReady) {
			Log.Info("[{0}] Refusing document availability {1} before the Core snapshot catalog is ready.", nameof(CollectionStorage), documentId);
			return;
		}

		if (string.IsNullOrEmpty(logicalPath)) {
			// Index steps without a path are deferred with a warning; the same gap from a live
			// availability event is reported as an error.
			if (fromIndex) {
				LogDeferredIndexStep(documentId, logicalPath);
				return;
			}
			_errorReporter.Error("[{0}] WhenDocumentAvailable fired for document {1} ({2}) without a relative path; cannot install the Core snapshot.", nameof(CollectionStorage), documentId, documentType);
			return;
		}

		if (InstallCoreDocumentAvailability(documentId, documentType, logicalPath)) {
			// Only the receive path observes availability; adds and authored saves are stored locally and must not
			// reimport their own database or XML artifacts. The host retains the materialized slide model for a
			// remote-only document; catalog matching promotes or reconciles explicit remote editor sessions.
			_remoteOnlyDocumentBecomesAvailableSubject.OnNext(new DocumentArrivalNotification(documentId, documentType, logicalPath, true));
		}
		else if (fromIndex) {
			LogDeferredIndexStep(documentId, logicalPath);
		}
		else {
			_errorReporter.Error(
				"[{0}] Could not install Core document availability {1} at {2}; the document may remain invisible until the workspace is reopened.", nameof(CollectionStorage),
				documentId, logicalPath);
		}
	}

	private static void LogDeferredIndexStep(Guid documentId, string logicalPath) {
		Log.Warning("[{0}] Deferring document {1} at {2} from Core's document index: another document holds that path.", nameof(CollectionStorage), documentId, logicalPath);
	}
	
	/// <summary>Projects a document added to the catalog.</summary>
	private void HandleDocumentAdded(Guid documentId, DocumentType documentType, string logicalPath, bool fromIndex = false) {
		if (!_snapshotProvider.IsReady) {
			Log.Info("[{0}] Refusing document add {1} before the Core snapshot catalog is ready.", nameof(CollectionStorage), documentId);
			return;
		}

		if (!_snapshotProvider.AddDocument(documentId, documentType, logicalPath)) {
			// An add that would displace a different document is a conflict, not an edit. An index step is deferred;
			// otherwise the originator's copy simply does not appear.
			if (fromIndex) {
				LogDeferredIndexStep(documentId, logicalPath);
			}
			else {
				_errorReporter.Error("[{0}] Core announced document {1} at {2}, which the catalog already holds under another id.", nameof(CollectionStorage), documentId, logicalPath);
			}
		}
		else if (_snapshotProvider.TryGetSnapshot(documentId, out var snapshot) && snapshot is not null) {
			// A newly added document that already has shared bytes raises no arrival here; only
			// unmaterialized adds are announced, flagged false.
			if (!snapshot.SharedMaterialized) {
				_remoteOnlyDocumentBecomesAvailableSubject.OnNext(new DocumentArrivalNotification(documentId, documentType, snapshot.LogicalPath, false));
			}
		}
		else {
			Log.Error("[{0}] Catalog accepted document {1} at {2} and then could not describe it.", nameof(CollectionStorage), documentId, logicalPath);
		}
	}

	private sealed record DocumentNotification(Guid Id, DocumentType DocumentType, string LogicalPath);
	private sealed record DocumentArrivalNotification(Guid Id, DocumentType DocumentType, string LogicalPath, bool Materialized);

	private sealed record DocumentRelocationNotification(Guid Id, DocumentType DocumentType, string OldLogicalPath, string NewLogicalPath, bool Materialized);
}
