/*
 * Keeps one send pipeline per registered document and ties it to Core's document service. The
 * constructor subscribes to the service's streams. A full-document request is answered by
 * SendDocumentAsync. An incoming patch is imported under the per-id gate, or noted for catch-up
 * when the id is not registered. A relocation renames the entry, and a removal retires it.
 * Outgoing patches from each document's send loop go through SendPatchAsync, which rebases once
 * onto Core's snapshot when Core refuses the causal base. FlushAsync sets _isFlushed at shutdown,
 * which later registrations and errors check, and then reports the documents whose changes may not
 * have reached Core.
 */
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.Concurrency;
using Pro.Common.Logging;
using Pro.Common.Dispatcher;
using Pro.Common.ErrorReporting;
using Pro.Common.SourceGenerator.Attributes;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Document.Interaction;
using Pro.Entity;
using Pro.Entity.Persistence;
using Pro.Localization.Services;
using Pro.UI.DialogService;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.Analytics.Events.CloudDiagnostics;

namespace ProPresenter.Data;

[Disposable("_disposables")]
public partial class DocumentUpdateProvider : IEntityDocumentRegistry, IDocumentDiagnosticsProvider, IDisposable
{
    /// <summary>
    /// Holds the service subscriptions and the directory-change registration created in the
    /// constructor.
    /// </summary>
    private readonly DisposableCollection _disposables;
    private readonly IDocumentService _documentService;
    private readonly IAsyncExecutor _asyncExecutor;
    private readonly IAuthoritativeDocumentSnapshotProvider _snapshots;
    private readonly IThreadPoolScheduler _scheduler;
    private readonly IUiScheduler _uiScheduler;
    private readonly ICloudDiagnosticsPublisher _cloudDiagnostics;
    private readonly IErrorReporter _errorReporter;
    private readonly IMessageDialogService _messageDialogService;
    private readonly ILocalization _localization;

    /// <summary>
    /// Yields an empty name for an id that is not registered, so read it before a call that
    /// unregisters the id.
    /// </summary>
    private string GetDocumentName(Guid id) => _documents.TryGetValue(id, out var doc) ? doc.DocumentName : string.Empty;

    /// <summary>
    /// Passed to every description as its lost-update callback, so its drops are both logged and
    /// published to cloud diagnostics.
    /// </summary>
    private void ReportLostUpdate(Guid id, string documentName, string message)
    {
        Log.Error("[{0}] Lost update: {1}", nameof(DocumentUpdateProvider), message);
        _cloudDiagnostics.Error(id, documentName, message);
    }

    /// <summary>
    /// One description per id; re-adding or re-registering an id disposes the old description
    /// before the new one is stored.
    /// </summary>
    private readonly ConcurrentDictionary<Guid, DocumentDescription> _documents = [];
    /// <summary>
    /// Used as a set of ids that received a Core patch while unregistered; the byte value carries
    /// nothing. Register consumes an entry to catch up from Core's snapshot.
    /// </summary>
    private readonly ConcurrentDictionary<Guid, byte> _documentsPatchedWhileUnregistered = [];
    /// <summary>
    /// Per-id lock held while importing into a document and while replacing or removing its
    /// registration, so an import cannot interleave with a swap for the same id.
    /// </summary>
    private readonly KeyedLock<Guid> _corePatchGates = new();
    /// <summary>
    /// Maps an id to the name it was last alerted under, so a refused name is alerted once until
    /// the name changes or the alert is cleared.
    /// </summary>
    private readonly Dictionary<Guid, string> _invalidNameAlerts = [];
    private readonly HashSet<Guid> _cloudTerminatedAlerts = [];
    /// <summary>
    /// Guards both alert collections, which are not thread-safe themselves.
    /// </summary>
    private readonly Lock _invalidNameAlertsLock = new();
    /// <summary>
    /// At most one entry per document; ObservePublicationErrors throws on a second one.
    /// </summary>
    private readonly ConcurrentDictionary<Guid, PublicationErrorSubscription> _publicationErrorSubscriptions = [];

    /// <summary>
    /// changeDirectoryPrompt is only used to register Reset for directory changes and is not kept.
    /// </summary>
    public DocumentUpdateProvider(
        IDocumentService documentService,
        IAsyncExecutor asyncExecutor,
        IAuthoritativeDocumentSnapshotProvider snapshots,
        IThreadPoolScheduler scheduler,
        IUiScheduler uiScheduler,
        ICloudDiagnosticsPublisher cloudDiagnostics,
        IErrorReporter errorReporter,
        IChangeDirectoryPrompt changeDirectoryPrompt,
        IMessageDialogService messageDialogService,
        ILocalization localization)
    {
        _documentService = documentService;
        _asyncExecutor = asyncExecutor;
        _snapshots = snapshots;
        _scheduler = scheduler;
        _uiScheduler = uiScheduler;
        _cloudDiagnostics = cloudDiagnostics;
        _errorReporter = errorReporter;
        _messageDialogService = messageDialogService;
        _localization = localization;

        // SelectMany lets several full-document requests run at once; they are not serialized
        // against each other.
        _disposables = DisposableCollection.Create(
            documentService.WhenDocumentRequested
                .SelectMany(id => Observable.FromAsync(() => SendDocumentAsync(id)))
                .Subscribe(),
            documentService.WhenPatchReceived.Subscribe(ApplyPatch),
            documentService.WhenDocumentAvailable.Subscribe(doc => _cloudDiagnostics.DocumentDownloaded(doc.DocumentId, GetDocumentName(doc.DocumentId), "Document received from core")),
            documentService.WhenDocumentRelocated.Subscribe(doc =>
            {
                // The old name is read before the rename so the diagnostic carries both names.
                var oldName = GetDocumentName(doc.DocumentId);
                if (_documents.TryGetValue(doc.DocumentId, out var document))
                {
                    document.DocumentName = doc.NewRelativeFilePath;
                }

                _cloudDiagnostics.DocumentUpdated(doc.DocumentId, oldName, doc.NewRelativeFilePath, "Document relocated on client");
            }),
            documentService.WhenDocumentRemoved.Subscribe(doc =>
            {
                _cloudDiagnostics.DocumentDeleted(doc.DocumentId, GetDocumentName(doc.DocumentId), "Document removed on client");
                // The diagnostic goes first because Retire unregisters the id, after which
                // GetDocumentName returns an empty string.
                Retire(doc.DocumentId);
            }),
            changeDirectoryPrompt.RegisterDelegate(new ChangeDirectoryListener(Reset, () => { }))
        );
    }

    private async Task SendDocumentAsync(Guid guid)
    {
        if (_documents.TryGetValue(guid, out var documentDescription))
        {
            try
            {
                // The version is read before the export, so a change made during the export leaves
                // LastSentVersion at or behind the snapshot. That change is then diffed again
                // later rather than skipped.
                var vv = documentDescription.Document.GetVersionVector();
                var newDoc = await documentDescription.Document.ExportFullSnapshotAsync().ConfigureAwait(false);

                // LoadAsync has to resolve before LastSentVersion is committed, otherwise a failed load advances the causal base past Core's actual state.
                await _documentService.LoadAsync(documentDescription.Id, newDoc).ConfigureAwait(false);
                // Setting LastSentVersion also resolves the description's first-publication task
                // and re-arms its dropped-update report.
                documentDescription.LastSentVersion = vv;
                _cloudDiagnostics.DocumentUploaded(documentDescription.Id, documentDescription.DocumentName, "Document sent to core");
            }
            catch (Exception e)
            {
                _errorReporter.Error(e, "[{0}] Failed to send document {1} to core", nameof(DocumentUpdateProvider), guid);
                _cloudDiagnostics.Error(guid, documentDescription.DocumentName, "Failed to send document to core: " + e.Message);
            }
        }
        else
        {
            // No snapshot is sent for an unknown id; the request is only reported.
            var error = new InvalidOperationException($"Core requested unregistered document {guid} during an authoritative session.");
            _errorReporter.Error(error, "[{0}] Refusing disk fallback for document {1}", nameof(DocumentUpdateProvider), guid);
            _cloudDiagnostics.Error(guid, string.Empty, error.Message);
        }
    }

    /// <summary>
    /// The entry point handed to descriptions, which allows one rebase on a refused causal base.
    /// </summary>
    private Task<bool> SendPatchAsync(DocumentDescription doc, byte[] updates, byte[] causalBaseVersionVector)
        => SendPatchAsync(doc, updates, causalBaseVersionVector, rebaseOnRejection: true);

    /// <summary>
    /// Returns true only once Core acknowledged the patch. A false return makes the description
    /// keep its pending-change flag. Other exceptions propagate to the caller: the send loop hands
    /// them to its error callback, and a settlement fails its task.
    /// </summary>
    private async Task<bool> SendPatchAsync(DocumentDescription doc, byte[] updates, byte[] causalBaseVersionVector, bool rebaseOnRejection)
    {
        // Hex form of the base, used only for the DiffPushed diagnostic.
        var fromVv = Convert.ToHexString(causalBaseVersionVector);
        DocumentPatchAcknowledgement acknowledgement;
        try
        {
            acknowledgement = await _documentService.PatchAsync(new DocumentPatch(doc.Id, updates, DocumentScope.Shared, causalBaseVersionVector, null)).ConfigureAwait(false);
        }
        catch (DocumentCausalBaseNotDurableException)
        {
            // This is the resend after a rebase. A second refusal is reported as a dropped update
            // instead of rebasing again.
            if (!rebaseOnRejection)
            {
                doc.ReportDroppedUpdate("Core refused it again on the version its own snapshot reported");
                return false;
            }
            // Core no longer holds the version this patch was computed from:
            // rebase the patch onto the version Core reports and send it once more.
            return await RebaseOnCoreSnapshotAndResendAsync(doc).ConfigureAwait(false);
        }
        catch (DocumentWorkspaceChangedException)
        {
            // The workspace was switched while the patch was in flight, so it was dropped undelivered.
            return false;
        }

        // Core's durable version becomes the base for the next diff.
        doc.LastSentVersion = acknowledgement.DurableVersionVector;
        _cloudDiagnostics.DiffPushed(doc.Id, doc.DocumentName, fromVv, "Diff sent to core");
        return true;
    }

    /// <summary>
    /// Rebases a patch Core refused onto the version Core actually holds, so
    /// the resend is parented on Core's own version instead of the base it was
    /// just told is not there.
    /// </summary>
    private async Task<bool> RebaseOnCoreSnapshotAndResendAsync(DocumentDescription doc)
    {
        WorkspaceDocumentSnapshot snapshot;
        try
        {
            // Reads Core's shared copy at the snapshot provider's current generation.
            snapshot = await _documentService.ReadSnapshotAsync(doc.Id, DocumentScope.Shared, _snapshots.Generation).ConfigureAwait(false);
        }
        catch (Exception e)
        {
            doc.ReportDroppedUpdate($"Core no longer holds the version it was patched from, and its snapshot could not be read to recover one: {e.Message}");
            return false;
        }

        // The gate and the reference check keep the snapshot from being imported into a
        // description that was retired or replaced during the read.
        using (_corePatchGates.Enter(doc.Id))
        {
            // The document may have been retired or replaced while the snapshot was read.
            if (!_documents.TryGetValue(doc.Id, out var current) || !ReferenceEquals(current, doc))
            {
                return false;
            }

            // Merging Core's state locally means the diff below carries exactly the local changes
            // Core lacks relative to its own version.
            doc.Document.Import(snapshot.Snapshot);
        }

        var (updates, _) = await doc.Document.ExportUpdateInformationAsync(snapshot.VersionVector).ConfigureAwait(false);
        // rebaseOnRejection false bounds the recovery to one resend.
        return await SendPatchAsync(doc, updates, snapshot.VersionVector, rebaseOnRejection: false).ConfigureAwait(false);
    }

    /// <summary>
    /// Waits until every registered document has sent its pending changes,
    /// up to <paramref name="timeout"/>. Intended for application shutdown so
    /// edits still queued on the reactive pipelines reach Core before the
    /// session disconnects. Documents that do not settle in time, or that
    /// still hold an unsent change, are reported as lost updates.
    /// </summary>
    public async Task FlushAsync(TimeSpan timeout)
    {
        // Set before draining, so a registration or send error from now on is reported as a lost
        // update.
        _isFlushed = true;

        var documents = _documents.Values;
        // ToArray starts every document's flush now and pairs each task with its description for
        // the reports below.
        var flushes = documents.Select(document => (Document: document, Drained: document.FlushAsync())).ToArray();
        if (flushes.Length == 0)
        {
            return;
        }

        var all = Task.WhenAll(flushes.Select(flush => flush.Drained));

        using var expiry = new CancellationTokenSource();
        // Whichever finishes first wins; the delay is then cancelled so its timer is released.
        var settled = await Task.WhenAny(all, Task.Delay(timeout, expiry.Token)).ConfigureAwait(false) == all;
        await expiry.CancelAsync().ConfigureAwait(false);

        if (!settled)
        {
            // After a timeout no one awaits the flushes, so this continuation reads their
            // exception once they end.
            _ = all.ContinueWith(finished => finished.Exception, TaskScheduler.Default);
        }

        // A flush resolves true when a change pending before it is no longer pending after it.
        var sent = flushes
            .Where(flush => flush.Drained.IsCompletedSuccessfully && flush.Drained.Result)
            .Select(flush => Describe(flush.Document))
            .ToArray();
        // Still running when the timeout fired.
        var unsettled = flushes.Where(flush => !flush.Drained.IsCompleted).ToArray();
        // For example, a document whose final send returned false sets its pending flag again. Its
        // flush then resolves false while HasPendingLocalChange is true, so it lands here. A flush
        // that faulted falls in none of these three groups.
        var unattempted = flushes
            .Where(flush => flush.Drained.IsCompletedSuccessfully && !flush.Drained.Result && flush.Document.HasPendingLocalChange)
            .ToArray();

        Log.Info("[{0}] Shutdown flush dispatched {1} pending document update(s){2}. {3} document(s) did not settle within {4}. {5} document(s) drained without sending.",
            nameof(DocumentUpdateProvider),
            sent.Length,
            sent.Length == 0 ? string.Empty : ": " + string.Join(", ", sent),
            unsettled.Length,
            timeout,
            unattempted.Length);

        foreach (var flush in unsettled)
        {
            ReportLostUpdate(flush.Document.Id, flush.Document.DocumentName, $"Document {flush.Document.Id} ('{flush.Document.DocumentName}') did not finish sending its last local change within {timeout} of shutdown; that change may not have reached Core.");
        }

        foreach (var flush in unattempted)
        {
            ReportLostUpdate(flush.Document.Id, flush.Document.DocumentName, $"Document {flush.Document.Id} ('{flush.Document.DocumentName}') still had an unsent local change after its shutdown flush drained; that change did not reach Core.");
        }
    }

    /// <summary>
    /// Falls back to the bare id when the description has no name, as with Register's default empty
    /// name.
    /// </summary>
    private static string Describe(DocumentDescription document)
        => document.DocumentName.Length == 0 ? document.Id.ToString() : $"{document.Id} ('{document.DocumentName}')";

    private void ApplyPatch(DocumentPatch patch)
    {
        try
        {
            // Reads the name before taking the gate, so the diagnostic is sent even for an id that
            // is not registered.
            _cloudDiagnostics.DiffReceived(patch.DocumentId, GetDocumentName(patch.DocumentId), "Diff received from core");

            // Holding the lease orders this import against Register, Unregister and a rebase
            // import for the same id.
            using var lease = _corePatchGates.Enter(patch.DocumentId);
            if (TryGet(patch.DocumentId, out var document))
            {
                // Imports into the entity document that TryGet returns from the registry.
                document.Import(patch.Data);
            }
            else
            {
                // A patch can arrive while the document is not registered.
                // Marking it lets Register catch up from Core's snapshot.
                _documentsPatchedWhileUnregistered[patch.DocumentId] = 0;
            }
        }
        catch (Exception e)
        {
            // Failures are reported here rather than rethrown into the patch stream's
            // notification.
            _errorReporter.Error(e, "[{0}] Failed to apply diff for document {1}", nameof(DocumentUpdateProvider), patch.DocumentId);
            _cloudDiagnostics.Error(patch.DocumentId, GetDocumentName(patch.DocumentId), "Failed to apply diff from core: " + e.Message);
        }
    }

    /// <summary>
    /// Whether the client is still waiting for Core to publish this document.
    /// </summary>
    public bool IsAwaitingInitialPublication(Guid id)
        => _documents.TryGetValue(id, out var document) && document.IsAwaitingInitialPublication;

    /// <summary>
    /// Resolves once a document this service has registered has been
    /// published to Core. A document this service does not track resolves
    /// at once.
    /// </summary>
    public Task<InitialPublicationOutcome> WhenInitiallyPublishedAsync(Guid id)
    {
        // An untracked id resolves as Published, so callers cannot tell it from a published
        // document.
        if (!_documents.TryGetValue(id, out var document))
        {
            return Task.FromResult(InitialPublicationOutcome.Published);
        }

        return document.WhenInitiallyPublishedAsync();
    }

    /// <summary>
    /// Gets the document with the given identifier, if it is registered.
    /// </summary>
    public bool TryGet(Guid id, [NotNullWhen(true)] out IEntityDocument? document)
    {
        if (_documents.TryGetValue(id, out var entry))
        {
            // Returns the entity document, not its description.
            document = entry.Document;
            return true;
        }

        document = null;
        return false;
    }

    /// <summary>
    /// Reports that a document registration arrived after the shutdown flush.
    /// </summary>
    private void ReportRegistrationAfterFlush(Guid id, string documentName, string operation)
    {
        // Reported as a lost update because the flush has already run and will not send this
        // document's changes.
        ReportLostUpdate(id, documentName, $"Document {id} ('{documentName}') was {operation} after the shutdown flush; any local change it carries will not reach Core.");
    }

    /// <summary>
    /// Reports a re-registration after the shutdown flush: as a lost update
    /// when the registered document still holds an unsent local change,
    /// otherwise only in the log.
    /// </summary>
    private void ReportRegistrationAfterFlush(Guid id, string documentName)
    {
        // Checks the description that is about to be replaced. Only a still-pending local change
        // on it counts as lost; otherwise the re-registration is only logged.
        if (_documents.TryGetValue(id, out var description) && description.HasPendingLocalChange)
        {
            ReportRegistrationAfterFlush(id, documentName, "registered");
            return;
        }

        Log.Info("[{0}] Document {1} ('{2}') was registered after the shutdown flush; Core already holds it at the version it was registered with.", nameof(DocumentUpdateProvider), id, documentName);
    }
}
