using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.Concurrency;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.Common.SourceGenerator.Attributes;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Document.Interaction;
using Pro.Entity;
using Pro.Entity.Persistence;
using Pro.Loro;
using Pro.Localization.Services;
using ProPresenter.DO.Analytics.Events.CloudDiagnostics;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.Librarian;
using Pro.Common.ErrorReporting;
using Pro.SerializationInterop.RVProtoData.Service.Document.Call;
using Pro.UI.DialogService;
using static Pro.SerializationInterop.RVProtoData.Service.Document.Call.Error.Types;

namespace ProPresenter.Data;

[Disposable(nameof(_disposables))]
public partial class DocumentUpdateProvider : IEntityDocumentRegistry, IDocumentDiagnosticsProvider
{
    private readonly DisposableCollection _disposables;
    private readonly IDocumentService _documentService;
    private readonly IAsyncExecutor _asyncExecutor;
    private readonly IAuthoritativeDocumentSnapshotProvider _snapshots;
    private readonly IThreadPoolScheduler _scheduler;
    private readonly IUiScheduler _uiScheduler;
    private readonly ICloudDiagnosticsPublisher _cloudDiagnostics;
    private readonly IErrorReporter _errorReporter;
    private readonly IMessageDialogService _messageDialogService;
    /// <summary>
    /// Set once the final flush of local document changes has started. Anything registered
    /// or failing after that point is reported as a possible lost update.
    /// </summary>
    private volatile bool _isFlushed;

    /// <summary>
    /// Text in Core's refusal of a patch whose causal base is not among its durable versions.
    /// Core reports it as a description rather than a typed error, so the text is matched.
    /// </summary>
    private const string DurableCausalBaseRejectionMarker = "causal base is not contained in the durable document";

    private readonly ConcurrentDictionary<Guid, DocumentDescription> _documents = new();
    /// <summary>
    /// Documents patched while not in <see cref="_documents"/>. A document registered again
    /// afterwards must catch up with Core before its next change is sent.
    /// </summary>
    private readonly ConcurrentDictionary<Guid, byte> _documentsPatchedWhileUnregistered = new();
    /// <summary>
    /// Serializes applying patches to a local entity against registering and replacing it.
    /// </summary>
    private readonly KeyedLock<Guid> _corePatchGates = new();
    /// <summary>
    /// Documents for which the user was already told that their chosen name could not be
    /// committed, paired with the name that alert concerned, so the notice is not repeated
    /// for the same name. Keyed by id: two documents may be refused under one name and must
    /// not suppress each other.
    /// </summary>
    private readonly Dictionary<Guid, string> _invalidNameAlerts = new();
    /// <summary>
    /// Documents already told that Core refuses their changes while cloud sync is terminated.
    /// Each document gets one notice until its alert state is cleared.
    /// </summary>
    private readonly HashSet<Guid> _cloudTerminatedAlerts = new();
    private readonly Lock _invalidNameAlertsLock = new();

    public DocumentUpdateProvider(IDocumentService documentService,
                                  IAsyncExecutor asyncExecutor,
                                  IAuthoritativeDocumentSnapshotProvider snapshots,
                                  IThreadPoolScheduler scheduler,
                                  IUiScheduler uiScheduler,
                                  ICloudDiagnosticsPublisher cloudDiagnostics,
                                  IErrorReporter errorReporter,
                                  IChangeDirectoryPrompt changeDirectoryPrompt,
                                  IMessageDialogService messageDialogService)
    {
        _documentService = documentService;
        _asyncExecutor = asyncExecutor;
        _snapshots = snapshots;
        _scheduler = scheduler;
        _uiScheduler = uiScheduler;
        _cloudDiagnostics = cloudDiagnostics;
        _errorReporter = errorReporter;
        _messageDialogService = messageDialogService;
        _disposables = DisposableCollection.Create(
            // Core asks for the full document when it has none to apply a diff to.
            documentService.WhenDocumentRequested.SelectMany(id => Observable.FromAsync(() => SendDocumentAsync(id))).Subscribe(),
            // Diffs relayed from other clients are applied to the local document.
            documentService.WhenPatchReceived.Subscribe(ApplyPatch),
            documentService.WhenDocumentAvailable.Subscribe(doc => _cloudDiagnostics.DocumentDownloaded(
                doc.DocumentId,
                GetDocumentName(doc.DocumentId),
                "Document received from core")),
            documentService.WhenDocumentRelocated.Subscribe(doc =>
            {
                // The old name is read before the description is renamed, so diagnostics get both
                // the old and the new name.
                var previousName = GetDocumentName(doc.DocumentId);
                if (_documents.TryGetValue(doc.DocumentId, out var description))
                    description.DocumentName = doc.NewRelativeFilePath;
                _cloudDiagnostics.DocumentUpdated(
                    doc.DocumentId,
                    previousName,
                    doc.NewRelativeFilePath,
                    "Document relocated on client");
            }),
            documentService.WhenDocumentRemoved.Subscribe(doc => _cloudDiagnostics.DocumentDeleted(
                doc.DocumentId,
                GetDocumentName(doc.DocumentId),
                "Document removed on client")),
            // A directory switch drops every registered document.
            changeDirectoryPrompt.RegisterDelegate(new ChangeDirectoryListener(Reset, static () => { }))
        );
    }

    private string GetDocumentName(Guid id)
        => _documents.TryGetValue(id, out var description) ? description.DocumentName : string.Empty;

    private async Task SendDocumentAsync(Guid guid)
    {
        if (_documents.TryGetValue(guid, out var documentDescription))
        {
            try
            {
                var versionVector = documentDescription.Document.GetVersionVector();
                var snapshot = await documentDescription.Document.ExportFullSnapshotAsync().ConfigureAwait(false);
                
                await _documentService.LoadAsync(documentDescription.Id, snapshot).ConfigureAwait(false);

                documentDescription.LastSentVersion = versionVector;

                _cloudDiagnostics.DocumentUploaded(
                    documentDescription.Id,
                    documentDescription.DocumentName,
                    "Document sent to core");
            }
            catch (Exception e)
            {
                _errorReporter.Error(e, "[{0}] Failed to send document {1} to core", nameof(DocumentUpdateProvider), guid);
                _cloudDiagnostics.Error(
                    guid,
                    documentDescription.DocumentName,
                    $"Failed to send document to core: {e.Message}");
            }
            return;
        }

        // The document is not registered here, so the request is refused rather than
        // answered from disk.
        var error = new InvalidOperationException(
            $"Core requested unregistered document {guid} during an authoritative session.");
        _errorReporter.Error(error, "[{0}] Refusing disk fallback for document {1}", nameof(DocumentUpdateProvider), guid);
        _cloudDiagnostics.Error(guid, string.Empty, error.Message);
    }

    /// <summary>
    /// Whether Core's refusal names the causal base no longer being among its durable
    /// versions. See <see cref="DurableCausalBaseRejectionMarker"/>.
    /// </summary>
    private static bool IsDurableCausalBaseRejection(DocumentApplicationException e)
    {
        var error = e.Error;
        return error is not null
               && error.Description.Contains(DurableCausalBaseRejectionMarker, StringComparison.Ordinal);
    }

    private Task<bool> SendPatchAsync(DocumentDescription doc, byte[] updates, byte[] causalBaseVersionVector)
        => SendPatchAsync(doc, updates, causalBaseVersionVector, true);

    private async Task<bool> SendPatchAsync(
        DocumentDescription doc,
        byte[] updates,
        byte[] causalBaseVersionVector,
        bool rebaseOnRejection)
    {
        // The base is formatted to hex before sending, for the diagnostics record.
        var fromVv = Convert.ToHexString(causalBaseVersionVector);

        DocumentPatchAcknowledgement acknowledgement;
        try
        {
            acknowledgement = await _documentService.PatchAsync(new(
                        doc.Id,
                        updates,
                        DocumentScope.Owner,
                        CausalBaseVersionVector: causalBaseVersionVector))
                    .ConfigureAwait(false);
        }
        catch (DocumentApplicationException e) when (IsDurableCausalBaseRejection(e))
        {
            // Core no longer holds the version this patch was cut from. Rebase on Core's own
            // snapshot and send the edit again against the version it reports.
            if (!rebaseOnRejection)
            {
                // The rebased patch was refused as well; retrying would get the same answer.
                doc.ReportDroppedUpdate("Core refused it again on the version its own snapshot reported");
                return false;
            }

            return await RebaseOnCoreSnapshotAndResendAsync(doc).ConfigureAwait(false);
        }
        catch (DocumentWorkspaceChangedException)
        {
            return false;
        }

        // Record the version on the local document.
        doc.LastSentVersion = acknowledgement.DurableVersionVector;
        _cloudDiagnostics.DiffPushed(
            doc.Id,
            doc.DocumentName,
            fromVv,
            "Diff sent to core");
        return true;
    }

    /// <summary>
    /// Rebases a document on Core's own snapshot of it and re-sends the edit against the
    /// version that snapshot reports.
    /// </summary>
    private async Task<bool> RebaseOnCoreSnapshotAndResendAsync(DocumentDescription doc)
    {
        WorkspaceDocumentSnapshot snapshot;
        try
        {
            snapshot = await _documentService.ReadSnapshotAsync(
                    doc.Id,
                    DocumentScope.Owner,
                    _snapshots.Generation)
                .ConfigureAwait(false);
        }
        catch (Exception e)
        {
            doc.ReportDroppedUpdate(
                $"Core no longer holds the version it was patched from, and its snapshot could not be read to recover one: {e.Message}");
            return false;
        }

        // The import happens under the same gate as ApplyPatch and registration. The check makes
        // sure a replaced description never imports into a document that is no longer registered.
        using (_corePatchGates.Enter(doc.Id))
        {
            // The document may have been replaced or removed meanwhile; then there is
            // nothing to rebase.
            if (!_documents.TryGetValue(doc.Id, out var current) || !ReferenceEquals(current, doc))
                return false;
            doc.Document.Import(snapshot.Snapshot);
        }

        // The resend is cut against Core's reported version, so after the import it carries every
        // local op Core lacks.
        var (updates, versionVector) = await doc.Document.ExportUpdateInformationAsync(snapshot.VersionVector)
            .ConfigureAwait(false);
        return await SendPatchAsync(doc, updates, snapshot.VersionVector, rebaseOnRejection: false).ConfigureAwait(false);
    }

    /// <summary>
    /// Flushes local changes that have not reached Core yet, waiting at most
    /// <paramref name="timeout"/>, and reports every document whose last change may not
    /// have been sent.
    /// </summary>
    public async Task FlushAsync(TimeSpan timeout)
    {
        // The flag is set before the snapshot of _documents. A document added after this point
        // takes the after-flush reporting path in Add or Register instead of being missed.
        _isFlushed = true;

        var flushes = _documents.Values
            .Select(document => (Document: document, Flush: document.FlushAsync()))
            .ToArray();

        if (flushes.Length == 0)
            return;

        var all = Task.WhenAll(flushes.Select(flush => flush.Flush));
        using var expiry = new CancellationTokenSource();
        // The delay is cancelled afterwards, so its timer does not outlive the flush when all
        // tasks settle first.
        var settled = await Task.WhenAny(all, Task.Delay(timeout, expiry.Token)).ConfigureAwait(false) == all;
        await expiry.CancelAsync().ConfigureAwait(false);
        if (!settled)
        {
            // Observe a late failure so it does not go unobserved.
            _ = all.ContinueWith(static finished => finished.Exception, TaskScheduler.Default);
        }

        // Result true means a pending change was sent during the drain, not just that the drain
        // completed.
        var flushed = flushes
            .Where(flush => flush.Flush is { IsCompletedSuccessfully: true, Result: true })
            .Select(flush => Describe(flush.Document))
            .ToArray();

        var unhanded = flushes
            .Where(flush => !flush.Flush.IsCompleted)
            .ToArray();

        // A drained flush that sent nothing counts as lost only while a local change is still
        // pending.
        var unsent = flushes
            .Where(flush => flush.Flush is { IsCompletedSuccessfully: true, Result: false } &&
                            flush.Document.HasPendingLocalChange)
            .ToArray();

        Log.Info(
            "[{0}] Shutdown flush dispatched {1} pending document update(s){2}. {3} document(s) did not settle within {4}. {5} document(s) drained without sending.",
            nameof(DocumentUpdateProvider),
            flushed.Length,
            flushed.Length > 0
                ? ": " + string.Join(", ", flushed)
                : string.Empty,
            unhanded.Length,
            timeout,
            unsent.Length);

        foreach (var (document, _) in unhanded)
            ReportLostUpdate(
                document.Id,
                document.DocumentName,
                $"Document {document.Id} ('{document.DocumentName}') did not finish sending its last local change within {timeout} of shutdown; that change may not have reached Core.");

        foreach (var (document, _) in unsent)
            ReportLostUpdate(
                document.Id,
                document.DocumentName,
                $"Document {document.Id} ('{document.DocumentName}') still had an unsent local change after its shutdown flush drained; that change did not reach Core.");
    }

    private static string Describe(DocumentDescription document)
        => string.IsNullOrEmpty(document.DocumentName)
            ? $"{document.Id}"
            : $"{document.Id} ('{document.DocumentName}')";

    /// <summary>
    /// Applies a diff Core relayed from another client to the local document.
    /// </summary>
    private void ApplyPatch(DocumentPatch patch)
    {
        try
        {
            _cloudDiagnostics.DiffReceived(
                patch.DocumentId,
                GetDocumentName(patch.DocumentId),
                "Diff received from core");

            using (_corePatchGates.Enter(patch.DocumentId))
            {
                if (TryGet(patch.DocumentId, out var document))
                {
                    document.Import(patch.Data);
                    return;
                }

                // The patch cannot be applied. The id is recorded under the gate, so the next
                // Register of the id re-reads Core's snapshot.
                _documentsPatchedWhileUnregistered[patch.DocumentId] = 0;
            }
        }
        catch (Exception e)
        {
            _errorReporter.Error(e, "[{0}] Failed to apply diff for document {1}", nameof(DocumentUpdateProvider), patch.DocumentId);
            _cloudDiagnostics.Error(
                patch.DocumentId,
                GetDocumentName(patch.DocumentId),
                $"Failed to apply diff from core: {e.Message}");
        }
    }

    public bool IsAwaitingInitialPublication(Guid id)
        => _documents.TryGetValue(id, out var document) && document.IsAwaitingInitialPublication;

    /// <inheritdoc />
    public bool TryGet(Guid id, [System.Diagnostics.CodeAnalysis.NotNullWhen(true)] out IEntityDocument? document)
    {
        if (_documents.TryGetValue(id, out var description))
        {
            document = description.Document;
            return true;
        }

        document = null;
        return false;
    }

    private void ReportLostUpdate(Guid id, string documentName, string message)
    {
        Log.Error("[{0}] Lost update: {1}", nameof(DocumentUpdateProvider), message);
        _cloudDiagnostics.Error(id, documentName, message);
    }

    /// <summary>
    /// Reports a document that was added or registered after the shutdown flush, so any
    /// local change it carries is not sent.
    /// </summary>
    private void ReportRegistrationAfterFlush(Guid id, string documentName, string operation)
    {
        ReportLostUpdate(
            id,
            documentName,
            $"Document {id} ('{documentName}') was {operation} after the shutdown flush; any local change it carries will not reach Core.");
    }

    private void ReportRegistrationAfterFlush(Guid id, string documentName)
    {
        if (_documents.TryGetValue(id, out var existing) && existing.HasPendingLocalChange)
        {
            ReportRegistrationAfterFlush(id, documentName, "registered");
            return;
        }

        // Without a pending local change nothing is lost by registering late.
        Log.Info(
            "[{0}] Document {1} ('{2}') was registered after the shutdown flush; Core already holds it at the version it was registered with.",
            nameof(DocumentUpdateProvider),
            id,
            documentName);
    }

    public void Add(Guid id, IEntityDocument document, string relativeFilePath, DocumentType documentType, Action onSettled)
    {
        if (_isFlushed)
            ReportRegistrationAfterFlush(id, relativeFilePath, "added");

        ClearInvalidNameAlert(id);

        // One idempotency token per publication; a publication under another name gets a
        // new one.
        var operationId = Guid.NewGuid();
        var operationName = relativeFilePath;
        DocumentDescription description;
        using (_corePatchGates.Enter(id))
        {
            description = _documents.AddOrUpdate(
                id,
                _ => CreateDescription(document, into: relativeFilePath),
                (_, oldValue) =>
                {
                    // The replaced description is disposed inside the gate, which stops its
                    // pipeline before the new one can send.
                    oldValue.Dispose();
                    return CreateDescription(document, into: relativeFilePath);
                });
            // Add publishes a full snapshot, so any patch missed while the id was unregistered is
            // covered by it. The marker is cleared inside the gate.
            _documentsPatchedWhileUnregistered.TryRemove(id, out _);
        }

        _asyncExecutor.ExecuteAsync(() => description.PublishInitialDocumentAsync());

        DocumentDescription CreateDescription(IEntityDocument document, string into)
            => new(_scheduler, document, id, into, SendPatchAsync, onSettled, null, OnDocumentDescriptionError, ReportLostUpdate, RetryInitialPublicationAsync);

        async Task<ReadyDocumentPublicationAcknowledgement> RetryInitialPublicationAsync(
            byte[] snapshot, string documentName)
        {
            // The operation id persists across retries of the same name so Core can treat them as
            // one publication; a rename starts a new one.
            if (operationName != documentName)
            {
                // A publication under another name gets its own token.
                operationId = Guid.NewGuid();
                operationName = documentName;
            }

            try
            {
                var publication = await PublishInitialDocumentAsync(
                        id, snapshot, documentName, documentType, operationId)
                    .ConfigureAwait(false);
                // A successful publication clears both alerts, so a later refusal shows its notice
                // again.
                ClearInvalidNameAlert(id);
                return publication;
            }
            catch (DocumentWorkspaceChangedException)
            {
                // The next publication must not reuse the token of the failed one.
                operationId = Guid.NewGuid();
                throw;
            }
        }
    }

    private async Task<ReadyDocumentPublicationAcknowledgement> PublishInitialDocumentAsync(
        Guid id,
        byte[] snapshot,
        string relativeFilePath,
        DocumentType documentType,
        Guid operationId)
    {
        return await _documentService.AddAsync(
                    id,
                    snapshot,
                    relativeFilePath,
                    documentType.ToCoreApplicationDocumentType(),
                    operationId)
                .ConfigureAwait(false);
    }

    public void Remove(Guid id, DocumentType documentType)
    {
        _asyncExecutor.ExecuteAsync(async () =>
        {
            await RemoveAsync(id, documentType).ConfigureAwait(false);
        });
    }

    public async Task<bool> RemoveAsync(Guid id, DocumentType documentType)
    {
        var name = GetDocumentName(id);
        try
        {
            await _documentService.RemoveAsync(id, documentType.ToCoreApplicationDocumentType())
                .ConfigureAwait(false);
            _cloudDiagnostics.DocumentDeleted(id, name, "Document removed by client");
            Unregister(id);
            return true;
        }
        catch (Exception e)
        {
            Log.Error("[{0}] Failed to remove document {1}: {2}", nameof(DocumentUpdateProvider), id, e);
            _cloudDiagnostics.Error(id, name, $"Failed to remove document: {e.Message}");
            return false;
        }
    }

    public void Relocate(Guid id, DocumentType documentType, string relativeFilePath)
    {
        _asyncExecutor.ExecuteAsync(async () =>
        {
            await RelocateAsync(id, documentType, relativeFilePath).ConfigureAwait(false);
        });
    }

    /// <inheritdoc />
    public Task<string> AvailablePathAsync(
        DocumentType documentType,
        string relativeFilePath,
        IEnumerable<string> reserved)
        => _documentService.AvailablePathAsync(
            documentType.ToCoreApplicationDocumentType(), relativeFilePath, reserved);

    private static string? SuggestedName(string? suggestedPath)
    {
        if (string.IsNullOrEmpty(suggestedPath))
            return null;

        // Both separators are split, so names from either path style give the last segment.
        var segments = suggestedPath.Split('/', '\\');
        return segments[^1];
    }

    /// <summary>
    /// Projects a classifying error's reason onto the exposed enumeration. An error without
    /// a reason must not be read as one.
    /// </summary>
    private static DocumentNameInvalidReason ToInvalidNameReason(Error error)
    {
        // Without this check the default enum value would be read as a real reason.
        if (!error.HasInvalidNameReason)
            return DocumentNameInvalidReason.None;

        return error.InvalidNameReason switch
        {
            Error.Types.InvalidNameReason.IllegalCharacters => DocumentNameInvalidReason.IllegalCharacters,
            Error.Types.InvalidNameReason.UnwritableLocation => DocumentNameInvalidReason.UnwritableLocation,
            Error.Types.InvalidNameReason.NotFileSystemSafe => DocumentNameInvalidReason.NotFileSystemSafe,
            _ => DocumentNameInvalidReason.None
        };
    }

    public void Register(Guid id, IEntityDocument document, Action onSettled)
        => Register(id, document, onSettled, string.Empty);

    public void Register(Guid id, IEntityDocument document, Action onSettled, string documentName = "")
    {
        if (_isFlushed)
            ReportRegistrationAfterFlush(id, documentName);

        using (_corePatchGates.Enter(id))
        {
            _documents.AddOrUpdate(id, _ => CreateDescription(document, id, documentName), (_, oldValue) =>
            {
                oldValue.Dispose();
                return CreateDescription(document, id, documentName);
            });
        }

        // Patches relayed while the document was unregistered never reached this entity;
        // it has to catch up before its next change is sent.
        CatchUpWithCoreIfAPatchWasMissed(id, document);

        DocumentDescription CreateDescription(IEntityDocument document, Guid id, string documentName)
            => new(_scheduler, document, id, documentName, SendPatchAsync, onSettled, document.GetVersionVector(), OnDocumentDescriptionError, ReportLostUpdate);
    }

    private void CatchUpWithCoreIfAPatchWasMissed(Guid id, IEntityDocument document)
    {
        if (!_documentsPatchedWhileUnregistered.TryRemove(id, out _))
            return;

        byte[] snapshot;
        try
        {
            // A missing snapshot means the missed patch cannot be recovered; it is reported, and
            // the registration stands.
            if (!_snapshots.TryGetSnapshot(id, out var documentSnapshot) || documentSnapshot is null)
            {
                _cloudDiagnostics.Error(
                    id,
                    GetDocumentName(id),
                    "Core no longer holds the document; a patch received while it was unregistered was not applied");
                return;
            }
            snapshot = _snapshots.ReadSharedSnapshot(documentSnapshot);
        }
        catch (Exception e)
        {
            _errorReporter.Error(e, "[{0}] Failed to re-read document {1} from core", nameof(DocumentUpdateProvider), id);
            _cloudDiagnostics.Error(id, GetDocumentName(id), $"Failed to re-read document from core: {e.Message}");
            return;
        }

        using (_corePatchGates.Enter(id))
        {
            // The import happens only if this exact entity is still registered; a later Register
            // or Unregister wins.
            if (TryGet(id, out var current) && ReferenceEquals(current, document))
                document.Import(snapshot);
        }
    }

    public Task SettleCoreMutationAsync(Guid id, byte[] patch, byte[] durableVersionVector)
    {
        if (_documents.TryGetValue(id, out var document))
            return document.SettleCoreMutationAsync(patch, durableVersionVector);

        // A failed task, not an exception, so callers awaiting settlement see the failure the same
        // way.
        return Task.FromException(new InvalidOperationException(
            $"Core mutation targeted unregistered document {id}; workspace authority changed during settlement."));
    }

    public void Unregister(Guid id)
    {
        // Unregistering resets alerts, so registering the id again gets new notices.
        ClearInvalidNameAlert(id);
        using (_corePatchGates.Enter(id))
        {
            // Under the gate, so a concurrent ApplyPatch cannot leave a marker after the removal.
            _documentsPatchedWhileUnregistered.TryRemove(id, out _);
            if (_documents.TryRemove(id, out var document))
            {
                document.Dispose();
            }
        }
    }

    public IReadOnlyList<DocumentInfoEntry> GetDocumentInfoEntries()
    {
        var entries = new List<DocumentInfoEntry>();
        entries.AddRange(_documents.Values.Select(doc =>
        {
            // Kind and name come from Core's snapshot where it has one.
            _snapshots.TryGetSnapshot(doc.Id, out var coreSnapshot);
            return new DocumentInfoEntry(
                doc.Id,
                coreSnapshot?.Kind,
                GetDiagnosticName(coreSnapshot, doc.DocumentName),
                !doc.IsAwaitingInitialPublication,
                doc.LastSentVersion,
                doc.Document.GetVersionVector());
        }));
        return entries.AsReadOnly();
    }

    /// <summary>
    /// Core's logical path or intrinsic kind where it has a snapshot; otherwise the
    /// registered name, or null when that is empty.
    /// </summary>
    private static string? GetDiagnosticName(AuthoritativeDocumentSnapshot? snapshot, string registeredName)
    {
        if (snapshot is not null)
            return string.IsNullOrEmpty(snapshot.LogicalPath) ? snapshot.IntrinsicKind : snapshot.LogicalPath;

        return registeredName.Length > 0 ? registeredName : null;
    }

    public void Reset()
    {
        // Each entry is removed with TryRemove, so a concurrent Unregister disposes a description
        // at most once.
        foreach (var id in _documents.Keys)
        {
            if (_documents.TryRemove(id, out var documentDescription))
            {
                documentDescription.Dispose();
            }
        }

        _documentsPatchedWhileUnregistered.Clear();

        // A new directory is a new workspace: its documents get their own notices.
        lock (_invalidNameAlertsLock)
        {
            _invalidNameAlerts.Clear();
            _cloudTerminatedAlerts.Clear();
        }
    }

    partial void OnDispose() => Reset();

    private void OnDocumentDescriptionError(Guid id, string documentName, Exception e)
    {
        // After the flush the shutdown path reports the failure as lost; name and termination
        // notices are not shown then.
        if (_isFlushed)
        {
            // After the final flush nothing retries, so the change is reported as lost.
            ReportLostUpdate(
                id,
                documentName,
                $"Document {id} ('{documentName}') failed to send its last local change during shutdown, so that change did not reach Core: {e.Message}");
        }
        else if (e is DocumentApplicationException { Error: { } documentError } &&
            documentError.Code is Code.NameInUse or Code.NameInvalid)
        {
            if (ShouldShowInvalidNameAlert(id, documentName))
            {
                ReportLostUpdate(
                    id,
                    documentName,
                    $"Core refused the name of document {id} ('{documentName}'), so it stays unpublished: {e.Message}");
                // The alert names only the last path segment; for example "Songs/Set/Hymn" shows
                // "Hymn".
                var segments = documentName.Split('/', '\\');
                var rejectedName = segments[^1];
                var localization = new Pro.Localization.Services.Localization();
                var message = documentError.Code == Code.NameInUse
                    ? localization.Get("INVALID_FILENAME_NAME_IN_USE_message", rejectedName)
                    : LibraryHelper.InvalidManagedDocumentNameMessage(
                        localization,
                        ToInvalidNameReason(documentError),
                        rejectedName);
                // Dialogs go to the UI scheduler, because errors arrive on pool threads.
                Scheduler.Schedule(_uiScheduler.Scheduler, () => _messageDialogService.ShowAlert(message));
            }
        }
        else if (e is DocumentCloudTerminatedException)
        {
            if (ShouldShowCloudTerminatedAlert(id))
            {
                ReportLostUpdate(
                    id,
                    documentName,
                    $"Core refused document {id} ('{documentName}') because cloud sync is terminated; the change stays local: {e.Message}");
                var message = new Pro.Localization.Services.Localization()
                    .Get("CLOUDWORKSPACE_CLOUD_TERMINATED_REFUSED_message");
                Scheduler.Schedule(_uiScheduler.Scheduler, () => _messageDialogService.ShowAlert(message));
            }
        }
        else
        {
            _errorReporter.Error(e, "[{0}] Failed to process update for document {1}", nameof(DocumentUpdateProvider), id);
            _cloudDiagnostics.Error(id, documentName, $"Failed to process update: {e.Message}");
        }
    }

    private bool ShouldShowCloudTerminatedAlert(Guid id)
    {
        // HashSet.Add returns false for an id already noticed, giving one notice per id until it
        // is cleared.
        lock (_invalidNameAlertsLock)
            return _cloudTerminatedAlerts.Add(id);
    }

    private bool ShouldShowInvalidNameAlert(Guid id, string documentName)
    {
        lock (_invalidNameAlertsLock)
        {
            // The same name for the same id is reported once; a different name reports again and
            // replaces the stored one.
            if (_invalidNameAlerts.TryGetValue(id, out var last) && string.Equals(last, documentName, StringComparison.Ordinal))
                return false;

            _invalidNameAlerts[id] = documentName;
            return true;
        }
    }

    private void ClearInvalidNameAlert(Guid id)
    {
        lock (_invalidNameAlertsLock)
        {
            _invalidNameAlerts.Remove(id);
            _cloudTerminatedAlerts.Remove(id);
        }
    }

    [Disposable(nameof(_changeSubscription), nameof(_settlementWork))]
    private sealed partial class DocumentDescription : IDisposable
    {
        private readonly IDisposable _changeSubscription;
        private readonly Func<DocumentDescription, byte[], byte[], Task<bool>> _doSend;
        private readonly Action _onSettled;
        private readonly Action<Guid, string, Exception> _onError;
        private readonly Action<Guid, string, string> _onLostUpdate;
        private Func<byte[], string, Task<ReadyDocumentPublicationAcknowledgement>>? _retryInitialPublication;
        private bool _initialPublicationNameRefused;
        private Task<bool>? _initialPublicationAttempt;
        private byte[]? _initialSnapshot;
        private readonly Lock _initialPublicationLock = new();
        private readonly Subject<Unit> _stopSignal = new();
        private readonly Subject<Func<Task>> _settlementWork = new();
        private readonly Lock _settlementLock = new();
        private readonly HashSet<TaskCompletionSource<bool>> _pendingSettlements = [];
        private readonly TaskCompletionSource<bool> _drained
            = new(TaskCreationOptions.RunContinuationsAsynchronously);
        private bool _settlementDisposed;

        private byte[]? _lastSentVersion;
        /// <summary>
        /// Set while a local change waits to be handed over for sending.
        /// </summary>
        private int _pendingLocalChange;
        /// <summary>
        /// Marks whether the current loss has already been reported. A document that keeps failing
        /// reports once rather than once per edit; a confirmed version resets it.
        /// </summary>
        private int _droppedUpdateReported;
        /// <summary>
        /// Counts sends that completed successfully, so a flush can tell whether a send finished
        /// while it waited.
        /// </summary>
        private int _sendsCompleted;

        public DocumentDescription(
            IThreadPoolScheduler scheduler,
            IEntityDocument document,
            Guid id,
            string documentName,
            Func<DocumentDescription, byte[], byte[], Task<bool>> doSend,
            Action onSettled,
            byte[]? lastSentVersion,
            Action<Guid, string, Exception> onError,
            Action<Guid, string, string> onLostUpdate,
            Func<byte[], string, Task<ReadyDocumentPublicationAcknowledgement>>? retryInitialPublication = null)
        {
            Document = document;
            Id = id;
            DocumentName = documentName;
            _doSend = doSend;
            _onSettled = onSettled;
            _onError = onError;
            _onLostUpdate = onLostUpdate;
            _retryInitialPublication = retryInitialPublication;

            // Local changes are throttled before they are sent.
            var localChanges = document.WhenChangeHappened
                .TakeUntil(_stopSignal)
                .Where(change => change.Item2)
                .Do(NoteChange)
                .Throttle(TimeSpan.FromMilliseconds(100), scheduler.Scheduler)
                .Select(change => new Func<Task>(() => DoSendAsync(change.Item1, change.Item2)));

            // Core-driven changes skip the throttle, so each settle callback runs.
            var otherChanges = document.WhenChangeHappened
                .Where(change => !change.Item2)
                .ObserveOn(scheduler.Scheduler)
                .TakeUntil(_stopSignal)
                .Select(change => new Func<Task>(() => DoSendAsync(change.Item1, change.Item2)));

            // Sends and settlements run one at a time, in order.
            _changeSubscription = localChanges
                .Merge(otherChanges)
                .Merge(_settlementWork.TakeUntil(_stopSignal))
                .Select(work => Observable.FromAsync(work))
                .Concat()
                .Finally(() => _drained.TrySetResult(true))
                .Subscribe();

            LastSentVersion = lastSentVersion;
        }

        public Guid Id { get; }

        /// <summary>
        /// The version vector Core last confirmed for this document; the next patch is cut
        /// against it.
        /// </summary>
        public byte[]? LastSentVersion
        {
            get => _lastSentVersion;
            set
            {
                _lastSentVersion = value;
                // A confirmed version re-arms the one-time dropped-update report; null, as at
                // registration without a vector, does not.
                if (value is not null)
                    Interlocked.Exchange(ref _droppedUpdateReported, 0);
            }
        }

        /// <summary>
        /// Whether this document's initial publication has not yet been acknowledged by Core.
        /// A rejected publication carries no version vector, which keeps the document pending
        /// so it can be published again under another name.
        /// </summary>
        public bool IsAwaitingInitialPublication
            => LastSentVersion is null;

        public string DocumentName { get; set; }

        /// <summary>
        /// Whether the document holds a local change that has not been handed over for sending.
        /// </summary>
        public bool HasPendingLocalChange => Volatile.Read(in _pendingLocalChange) != 0;

        public IEntityDocument Document { get; }

        /// <summary>
        /// Marks that a local change is waiting to be sent.
        /// </summary>
        private void NoteChange((ICanExportSnapshot Snapshot, bool IsLocalChange) change)
        {
            if (change.IsLocalChange)
                Volatile.Write(ref _pendingLocalChange, 1);
        }

        /// <summary>
        /// Reports that a local change was not sent to Core, at most once until a version is
        /// confirmed again — see <see cref="_droppedUpdateReported"/>.
        /// </summary>
        public void ReportDroppedUpdate(string reason)
        {
            // Only the first drop after a confirmed version is reported.
            if (Interlocked.Exchange(ref _droppedUpdateReported, 1) != 0)
                return;

            _onLostUpdate(
                Id,
                DocumentName,
                $"Local changes to document {Id} ('{DocumentName}') were not sent to Core: {reason}. " +
                "Further drops for this document are reported once it recovers.");
        }

        /// <summary>
        /// Stops the change pipeline and waits for it to drain. Returns whether a pending local
        /// change was sent during the drain.
        /// </summary>
        public async Task<bool> FlushAsync()
        {
            // Both values are read before the stop signal. A send that completes after the stop,
            // but while the queue drains, is then counted as flushed.
            var hadPendingChange = HasPendingLocalChange;
            var sendsBeforeDrain = Volatile.Read(ref _sendsCompleted);

            _stopSignal.OnNext(Unit.Default);

            await _drained.Task.ConfigureAwait(false);
            // Only a send that completed during the wait counts.
            return hadPendingChange && Volatile.Read(ref _sendsCompleted) != sendsBeforeDrain;
        }

        public Task<bool> PublishInitialDocumentAsync()
        {
            TaskCompletionSource<bool> completion;
            Func<byte[], string, Task<ReadyDocumentPublicationAcknowledgement>> retryAdd;
            string documentName;

            lock (_initialPublicationLock)
            {
                var retry = _retryInitialPublication;
                // Publication happens at most once. It does not happen for a document registered
                // with a known version, or after disposal, or after a refused name, until
                // RenameBeforeInitialPublicationAsync clears that flag.
                if (retry is null || _initialPublicationNameRefused || !IsAwaitingInitialPublication)
                    return Task.FromResult(false);

                // Concurrent callers share the publication already in flight.
                if (_initialPublicationAttempt is not null)
                    return _initialPublicationAttempt;

                completion = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
                _initialPublicationAttempt = completion.Task;
                retryAdd = retry;
                documentName = DocumentName;
            }

            // The attempt runs outside the lock. Callers share completion.Task, which holds true
            // only when the workspace changed.
            _ = PublishInitialDocumentCoreAsync(completion, retryAdd, documentName);
            return completion.Task;
        }

        private async Task PublishInitialDocumentCoreAsync(
            TaskCompletionSource<bool> completion,
            Func<byte[], string, Task<ReadyDocumentPublicationAcknowledgement>> retryInitialPublication,
            string documentName)
        {
            var workspaceChanged = false;
            try
            {
                // The snapshot is kept across attempts, so a retry after a refused name publishes
                // the same content. The pending flag is cleared before the export, so edits made
                // during it are still noticed.
                if (_initialSnapshot is null)
                {
                    Volatile.Write(ref _pendingLocalChange, 0);
                    _initialSnapshot = await Document.ExportFullSnapshotAsync().ConfigureAwait(false);
                }

                var acknowledgement = await retryInitialPublication(_initialSnapshot, documentName)
                    .ConfigureAwait(false);
                // The copied durable vector also ends IsAwaitingInitialPublication.
                LastSentVersion = acknowledgement.DurableVersionVector.ToArray();
                _initialSnapshot = null;
            }
            catch (DocumentWorkspaceChangedException)
            {
                workspaceChanged = true;
            }
            catch (Exception e)
            {
                if (e is DocumentApplicationException
                    {
                        Error.Code: Code.NameInvalid
                    })
                {
                    lock (_initialPublicationLock)
                    {
                        // Keep the retained snapshot; the next publication uses the name the
                        // user chooses then.
                        _initialPublicationNameRefused = true;
                    }
                }

                _onError.Invoke(Id, documentName, e);
            }
            finally
            {
                lock (_initialPublicationLock)
                {
                    // The attempt is cleared only if it is still this one, so a newer attempt is
                    // never erased.
                    if (ReferenceEquals(_initialPublicationAttempt, completion.Task))
                        _initialPublicationAttempt = null;
                }

                completion.TrySetResult(workspaceChanged);
            }
        }

        public async Task<bool> RenameBeforeInitialPublicationAsync(string documentName)
        {
            while (true)
            {
                Task<bool>? attempt;
                lock (_initialPublicationLock)
                {
                    if (_retryInitialPublication is null || !IsAwaitingInitialPublication)
                        return false;

                    attempt = _initialPublicationAttempt;
                    if (attempt is null)
                    {
                        // A name-refused publication stays pending; the new name, a cleared
                        // refusal flag and a fresh snapshot allow the next
                        // PublishInitialDocumentAsync.
                        DocumentName = documentName;
                        _initialPublicationNameRefused = false;
                        // The snapshot is taken again for the new name.
                        _initialSnapshot = null;
                        return true;
                    }
                }

                // While a publication is in flight the rename waits for it to finish, then checks
                // again; a successful publication makes the rename return false.
                await attempt.ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Called from Core's settlement for this document's patch. The work is queued on the
        /// same pipeline that serializes this document's sends.
        /// </summary>
        public Task SettleCoreMutationAsync(byte[] patch, byte[] durableVersionVector)
        {
            var completion = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);

            lock (_settlementLock)
            {
                // After disposal the subject is completed, so new work would never run; the caller
                // gets a failed task instead.
                if (_settlementDisposed)
                {
                    completion.SetException(new InvalidOperationException(
                        $"Document {Id} was unregistered before Core mutation settlement."));
                    return completion.Task;
                }

                _pendingSettlements.Add(completion);
                // Settlement work goes through the same Concat pipeline as sends, so it never
                // interleaves with a send for this document.
                _settlementWork.OnNext(async () =>
                {
                    try
                    {
                        await SettleCoreMutationCoreAsync(patch, durableVersionVector).ConfigureAwait(false);
                        completion.TrySetResult(true);
                    }
                    catch (Exception e)
                    {
                        completion.TrySetException(e);
                    }
                    finally
                    {
                        lock (_settlementLock)
                            _pendingSettlements.Remove(completion);
                    }
                });
            }

            return completion.Task;
        }

        private async Task SettleCoreMutationCoreAsync(byte[] patch, byte[] durableVersionVector)
        {
            using var durableVersion = VersionVector.Decode(durableVersionVector);
            using var liveVersion = VersionVector.Decode(Document.GetVersionVector());
            // If the live document already includes Core's durable version, the patch is not
            // imported a second time.
            if (!liveVersion.IncludesVv(durableVersion))
            {
                Document.Import(patch);
                using var importedVersion = VersionVector.Decode(Document.GetVersionVector());
                // After importing, the document must have reached the durable version. Otherwise
                // the settlement fails rather than patching from a base this document does not
                // hold.
                if (!importedVersion.IncludesVv(durableVersion))
                {
                    throw new InvalidOperationException(
                        $"Document {Id} did not reach Core's durable mutation version.");
                }
            }

            // The durable vector is copied, so the base kept in LastSentVersion does not share its
            // array with the caller.
            var causalBase = durableVersionVector.ToArray();
            LastSentVersion = causalBase;
            var (updates, newVersionVector) = await Document.ExportUpdateInformationAsync(causalBase)
                .ConfigureAwait(false);
            _onSettled();

            using var currentVersion = VersionVector.Decode(newVersionVector);
            // An edit made locally during settlement leaves the document ahead of the durable
            // version. That difference is sent at once against the durable base; when the versions
            // are equal nothing is sent.
            if (!currentVersion.Eq(durableVersion))
                await _doSend(this, updates, causalBase).ConfigureAwait(false);
        }

        // Sends a local change as an update against the last version Core confirmed.
        private async Task DoSendAsync(ICanExportSnapshot snapshot, bool isLocalChange)
        {
            try
            {
                // Changes that are not local come from Core's own settlement, so nothing is sent
                // back; the settle callback still runs.
                if (!isLocalChange)
                {
                    // Authoritative Core settlement is handled by SettleCoreMutationAsync.
                    _onSettled.Invoke();
                    return;
                }

                // A publication that ends with the workspace changed returns true and drops this
                // change; any other outcome falls through to patching. A refused name leaves
                // LastSentVersion null, so the change is then reported as dropped.
                if (IsAwaitingInitialPublication && await PublishInitialDocumentAsync().ConfigureAwait(false))
                    return;

                var causalBase = LastSentVersion;
                if (causalBase is null)
                {
                    // No version has been confirmed yet, so there is nothing to patch from.
                    ReportDroppedUpdate("its initial publication has not completed, so Core holds no version to patch from");
                    return;
                }

                // The pending flag is cleared before the export, so an edit that arrives during
                // the send sets it again and the shutdown flush can see it.
                Volatile.Write(ref _pendingLocalChange, 0);
                var (updates, _) = await snapshot.ExportUpdateInformationAsync(causalBase).ConfigureAwait(false);
                _onSettled.Invoke();
                // Only a send that Core acknowledged counts; FlushAsync compares this counter
                // before and after draining.
                if (await _doSend(this, updates, causalBase).ConfigureAwait(false))
                    Interlocked.Increment(ref _sendsCompleted);
            }
            catch (Exception e)
            {
                _onError.Invoke(Id, DocumentName, e);
            }
        }

        partial void OnDispose()
        {
            lock (_initialPublicationLock)
            {
                _retryInitialPublication = null;
            }

            lock (_settlementLock)
            {
                _settlementDisposed = true;
                // Settlements still queued when the document is disposed would otherwise never
                // complete, because the pipeline stops taking work.
                foreach (var pending in _pendingSettlements)
                {
                    pending.TrySetException(new InvalidOperationException(
                        $"Document {Id} was unregistered during Core mutation settlement."));
                }

                _pendingSettlements.Clear();
            }

            // Stop the change pipeline and complete the settlement queue.
            _stopSignal.OnNext(Unit.Default);
            _stopSignal.OnCompleted();
            _settlementWork.OnCompleted();
        }
    }
}
