using Pro.Common.Logging;
using Pro.Entity;
using Pro.Entity.Persistence;

namespace ProPresenter.Data;

public partial class DocumentUpdateProvider
{
    /// <summary>
    /// Registers a document loaded from disk, taking its current version as
    /// the one Core holds.
    /// </summary>
    public void Register(Guid id, IEntityDocument document, Action onSettled)
    {
        // Registers with an empty name.
        Register(id, document, onSettled, string.Empty);
    }

    /// <summary>
    /// Registers a document loaded from disk, taking its current version as
    /// the one Core holds. A patch Core sent while the document was not
    /// registered is caught up from Core's snapshot.
    /// </summary>
    public void Register(Guid id, IEntityDocument document, Action onSettled, string documentName = "")
    {
        if (_isFlushed)
        {
            // Checked before the entry is replaced, so it judges the previous registration.
            ReportRegistrationAfterFlush(id, documentName);
        }

        using (_corePatchGates.Enter(id))
        {
            _documents.AddOrUpdate(id,
                key => CreateDescription(key),
                (key, oldValue) =>
                {
                    oldValue.Dispose();
                    return CreateDescription(key);
                });
        }

        // Run after the gate is released, because reading Core's snapshot can take time; the
        // import takes the gate again.
        CatchUpWithCoreIfAPatchWasMissed(id, document);

        DocumentDescription CreateDescription(Guid key)
            => new(
                _scheduler,
                document,
                key,
                documentName,
                SendPatchAsync,
                onSettled,
                document.GetVersionVector(),
                OnDocumentDescriptionError,
                ReportLostUpdate);
    }

    private void CatchUpWithCoreIfAPatchWasMissed(Guid id, IEntityDocument document)
    {
        if (!_documentsPatchedWhileUnregistered.TryRemove(id, out _))
        {
            return;
        }

        byte[] snapshot;
        try
        {
            if (!_snapshots.TryGetSnapshot(id, out var owner) || owner is null)
            {
                // Without a snapshot in Core the missed patch is only reported.
                _cloudDiagnostics.Error(id, GetDocumentName(id), "Core no longer holds the document; a patch received while it was unregistered was not applied");
                return;
            }

            snapshot = _snapshots.ReadSharedSnapshot(owner);
        }
        catch (Exception e)
        {
            _errorReporter.Error(e, "[{0}] Failed to re-read document {1} from core", nameof(DocumentUpdateProvider), id);
            _cloudDiagnostics.Error(id, GetDocumentName(id), "Failed to re-read document from core: " + e.Message);
            return;
        }

        using var documentLease = _corePatchGates.Enter(id);
        // Imported only if this same document is still registered, since it may be replaced while
        // the snapshot was read.
        if (TryGet(id, out var registered) && ReferenceEquals(registered, document))
        {
            document.Import(snapshot);
        }
    }

    /// <summary>
    /// Pushes the pending changes of every registered document to Core and
    /// waits until Core has acknowledged them.
    /// </summary>
    public async Task SettlePendingChangesAsync(CancellationToken cancellationToken = default)
    {
        if (_isFlushed)
        {
            // After the flush the send loops are stopped, so nothing could settle.
            throw new InvalidOperationException("Document synchronization is shutting down.");
        }

        var documents = _documents.Values.ToArray();
        // Cancellation stops only the wait; the queued settlements keep running.
        await Task.WhenAll(documents.Select(SettleAsync)).WaitAsync(cancellationToken).ConfigureAwait(false);

        // A replacement means some settled changes may belong to a description no longer
        // registered, so the whole call fails.
        if (documents.Any(document => !_documents.TryGetValue(document.Id, out var current) || !ReferenceEquals(document, current)))
        {
            throw new InvalidOperationException("A document was replaced while its pending changes were settling.");
        }
    }

    private static async Task SettleAsync(DocumentDescription document)
    {
        try
        {
            // The target is the version at this moment; later edits are not awaited.
            await document.PushToCoreAsync(document.Document.GetVersionVector()).ConfigureAwait(false);
        }
        catch (InvalidOperationException) when (document.IsAwaitingInitialPublication)
        {
            Log.Warning("[{0}] Document {1} is not settled: Core has not published it.", nameof(DocumentUpdateProvider), document.Id);
        }
    }

    /// <summary>
    /// Queues settlement for a document whose Core counterpart advanced by an
    /// exact mutation.
    /// </summary>
    /// <remarks>
    /// The returned task carries the settlement's failure. A document that is
    /// not registered is a fault.
    /// </remarks>
    public Task SettleCoreMutationAsync(Guid id, byte[] patch, byte[] durableVersionVector)
        => _documents.TryGetValue(id, out var document)
            ? document.SettleCoreMutationAsync(patch, durableVersionVector)
            : Task.FromException(new InvalidOperationException($"Core mutation targeted unregistered document {id}; workspace authority changed during settlement."));

    /// <summary>
    /// Removes a document previously registered with <see cref="Add"/> or <see cref="Register(Guid,IEntityDocument,Action,string)"/>.
    /// </summary>
    public void Unregister(Guid id)
    {
        Unregister(id, retire: false);
    }

    /// <summary>
    /// Retires a document: it is unregistered and sends nothing further
    /// (<see cref="DocumentDescription.Retire"/>).
    /// </summary>
    public void Retire(Guid id)
    {
        Unregister(id, retire: true);
    }

    private void Unregister(Guid id, bool retire)
    {
        ClearInvalidNameAlert(id);

        using var documentLease = _corePatchGates.Enter(id);
        // Removed under the gate, so a later registration does not catch up from a patch meant for
        // this one.
        _documentsPatchedWhileUnregistered.TryRemove(id, out _);

        if (_documents.TryRemove(id, out var document))
        {
            if (retire)
            {
                // Retired before disposal, so a send still in flight ends with a log entry instead
                // of an error.
                document.Retire();
            }

            document.Dispose();
        }
    }

    /// <summary>
    /// Snapshot of current state used for diagnostic reporting.
    /// </summary>
    public IReadOnlyList<DocumentInfoEntry> GetDocumentInfoEntries()
    {
        return
        [
            .._documents.Values.Select(doc =>
            {
                // The result is ignored; an id without a snapshot gives a null owner, kind and
                // logical path.
                _snapshots.TryGetSnapshot(doc.Id, out var owner);
                return new DocumentInfoEntry(
                    doc.Id,
                    owner?.Kind,
                    GetDiagnosticName(owner, doc.DocumentName),
                    !doc.IsAwaitingInitialPublication,
                    doc.LastSentVersion,
                    doc.Document.GetVersionVector());
            })
        ];
    }

    /// <summary>
    /// Prefers the snapshot's logical path, then its intrinsic kind. Without a snapshot the
    /// registered name is used, or null when it is empty.
    /// </summary>
    private static string? GetDiagnosticName(AuthoritativeDocumentSnapshot? snapshot, string registeredName)
        => snapshot is not null
            ? snapshot.LogicalPath is { Length: > 0 } ? snapshot.LogicalPath : snapshot.IntrinsicKind
            : registeredName.Length > 0 ? registeredName : null;

    /// <summary>
    /// Clears all registered documents. Called when the library directory
    /// changes and on disposal.
    /// </summary>
    public void Reset()
    {
        // Runs without the gates. TryRemove skips keys removed concurrently, so no description is
        // disposed twice here.
        foreach (var key in _documents.Keys)
        {
            if (_documents.TryRemove(key, out var removed))
            {
                removed.Dispose();
            }
        }

        _documentsPatchedWhileUnregistered.Clear();

        using (_invalidNameAlertsLock.EnterScope())
        {
            _invalidNameAlerts.Clear();
            _cloudTerminatedAlerts.Clear();
        }
    }

    partial void OnDispose() => Reset();
}
