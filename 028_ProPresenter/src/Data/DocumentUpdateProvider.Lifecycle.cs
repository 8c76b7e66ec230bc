using System.Reactive.Concurrency;
using Pro.Common.Logging;
using Pro.CoreApplication.Document;
using Pro.Entity;
using Pro.Entity.Persistence;
using DocumentType = Pro.Entity.Persistence.DocumentType;
using ProPresenter.DO.Librarian;
using Pro.SerializationInterop.RVProtoData.Service.Document.Call;

namespace ProPresenter.Data;

public partial class DocumentUpdateProvider
{
    /// <summary>
    /// Set once by FlushAsync; nothing shown clears it.
    /// </summary>
    private volatile bool _isFlushed;

    /// <summary>
    /// Registers a new document under the supplied identifier and publishes
    /// its content to Core. Re-offering an already known document replaces
    /// the previous registration.
    /// </summary>
    public void Add(Guid id, IEntityDocument document, string relativeFilePath, DocumentType documentType, Action onSettled, bool listInLibrary = false)
    {
        // The document is still registered after the report.
        if (_isFlushed)
        {
            ReportRegistrationAfterFlush(id, relativeFilePath, "added");
        }

        // The new registration may alert again for a refused name or a terminated sync.
        ClearInvalidNameAlert(id);

        // Preserved across retries of this publication. A new identifier
        // goes out under a new name or after a workspace change.
        var operationId = Guid.NewGuid();
        // The name the current operation id was minted for.
        var operationName = relativeFilePath;
        DocumentDescription description;
        // Under the gate so a patch from Core is not imported into the old description while it is
        // replaced.
        using (_corePatchGates.Enter(id))
        {
            description = _documents.AddOrUpdate(id,
                key => CreateDescription(key),
                (key, oldValue) =>
                {
                    // Disposal stops the old send loop and fails its pending settlements.
                    oldValue.Dispose();
                    return CreateDescription(key);
                });

            // The new registration publishes its full content, so a patch missed before it needs
            // no catch-up.
            _documentsPatchedWhileUnregistered.TryRemove(id, out _);
        }

        _asyncExecutor.ExecuteAsync(description.PublishInitialDocumentAsync);

        DocumentDescription CreateDescription(Guid key)
            => new(
                _scheduler,
                document,
                key,
                relativeFilePath,
                SendPatchAsync,
                onSettled,
                lastSentVersion: null,
                OnDocumentDescriptionError,
                ReportLostUpdate,
                async (snapshot, documentName) =>
                {
                    // A retry under the same name reuses the id; a new name gets a new one.
                    if (documentName != operationName)
                    {
                        operationId = Guid.NewGuid();
                        operationName = documentName;
                    }

                    ReadyDocumentPublicationAcknowledgement acknowledgement;
                    try
                    {
                        acknowledgement = await PublishInitialDocumentAsync(key, snapshot, documentName, documentType, operationId, listInLibrary).ConfigureAwait(false);
                    }
                    catch (DocumentWorkspaceChangedException)
                    {
                        // After a workspace change the next attempt goes out under a new id.
                        operationId = Guid.NewGuid();
                        throw;
                    }

                    // Cleared on success, so a later refusal alerts again.
                    ClearInvalidNameAlert(key);
                    return acknowledgement;
                });
    }

    private async Task<ReadyDocumentPublicationAcknowledgement> PublishInitialDocumentAsync(
        Guid id,
        byte[] snapshot,
        string relativeFilePath,
        DocumentType documentType,
        Guid operationId,
        bool listInLibrary)
    {
        return await _documentService.AddAsync(id, snapshot, relativeFilePath, documentType.ToCoreApplicationDocumentType(), operationId, listInLibrary).ConfigureAwait(false);
    }

    /// <summary>
    /// Removes a document in the background.
    /// </summary>
    public void Remove(Guid id, DocumentType documentType)
    {
        _asyncExecutor.ExecuteAsync(async () => await RemoveAsync(id, documentType).ConfigureAwait(false));
    }

    /// <summary>
    /// Removes a document and reports whether Core confirmed the removal.
    /// </summary>
    public async Task<bool> RemoveAsync(Guid id, DocumentType documentType, bool unlist = false)
    {
        // Read before Retire removes the entry.
        var name = GetDocumentName(id);
        try
        {
            await _documentService.RemoveAsync(id, documentType.ToCoreApplicationDocumentType(), unlist).ConfigureAwait(false);
            _cloudDiagnostics.DocumentDeleted(id, name, "Document removed by client");
            // Retired only after Core confirms. On failure the document stays registered.
            Retire(id);
            return true;
        }
        catch (Exception e)
        {
            Log.Error("[{0}] Failed to remove document {1}: {2}", nameof(DocumentUpdateProvider), id, e);
            _cloudDiagnostics.Error(id, name, "Failed to remove document: " + e.Message);
            return false;
        }
    }

    /// <summary>
    /// Asks Core to drop a library item from the listing without removing
    /// its file, and reports whether Core carried the request out.
    /// </summary>
    public async Task<bool> UnlistItemAsync(string libraryFolder, string logicalPath)
    {
        try
        {
            await _documentService.UnlistItemAsync(libraryFolder, logicalPath).ConfigureAwait(false);
            return true;
        }
        catch (Exception e)
        {
            Log.Error("[{0}] Failed to remove library item {1} from {2}: {3}", nameof(DocumentUpdateProvider), logicalPath, libraryFolder, e);
            return false;
        }
    }

    /// <summary>
    /// Tells Core in the background that a document's file has moved to a
    /// new relative path.
    /// </summary>
    public void Relocate(Guid id, DocumentType documentType, string relativeFilePath)
    {
        _asyncExecutor.ExecuteAsync(async () => await RelocateAsync(id, documentType, relativeFilePath).ConfigureAwait(false));
    }

    /// <summary>
    /// Asks Core for an available path for a document of the given type,
    /// stepping aside from the names in <paramref name="reserved"/>.
    /// </summary>
    public Task<string> AvailablePathAsync(DocumentType documentType, string relativeFilePath, IEnumerable<string> reserved)
        => _documentService.AvailablePathAsync(documentType.ToCoreApplicationDocumentType(), relativeFilePath, reserved);

    /// <summary>
    /// Moves a document in Core. A name Core refuses comes back as PathCollision, with the free
    /// name Core offers, or as InvalidName; a terminated cloud sync as CloudTerminated; any other
    /// failure is logged and comes back as Failed.
    /// </summary>
    public async Task<DocumentRelocation> RelocateAsync(Guid id, DocumentType documentType, string relativeFilePath, bool relist = false)
    {
        try
        {
            await _documentService.RelocateAsync(id, documentType.ToCoreApplicationDocumentType(), relativeFilePath, relist).ConfigureAwait(false);
            return DocumentRelocation.Relocated;
        }
        catch (DocumentApplicationException taken) when (taken.Error?.Code is Error.Types.Code.FilenameAlreadyExists or Error.Types.Code.NameInUse)
        {
            var available = await AvailablePathAsync(documentType, relativeFilePath, []).ConfigureAwait(false);
            return DocumentRelocation.PathCollision(SuggestedName(available) ?? string.Empty);
        }
        catch (DocumentApplicationException invalidName) when (invalidName.Error?.Code is Error.Types.Code.InvalidFilename or Error.Types.Code.NameInvalid)
        {
            return DocumentRelocation.InvalidName(ToInvalidNameReason(invalidName.Error));
        }
        catch (DocumentCloudTerminatedException)
        {
            return DocumentRelocation.CloudTerminated;
        }
        catch (Exception e)
        {
            Log.Error("[{0}] Failed to relocate document {1}: {2}", nameof(DocumentUpdateProvider), id, e);
            return DocumentRelocation.Failed;
        }
    }

    /// <summary>
    /// Last segment after '/' or '\': "Songs/Live\Set.pro" gives "Set.pro". Null for a null or
    /// empty path.
    /// </summary>
    private static string? SuggestedName(string suggestedPath)
    {
        if (string.IsNullOrEmpty(suggestedPath))
        {
            return null;
        }

        var parts = suggestedPath.Split('/', '\\');
        return parts[^1];
    }

    /// <summary>
    /// Reasons without a counterpart map to Unknown.
    /// </summary>
    private static DocumentNameInvalidReason ToInvalidNameReason(Error error)
    {
        if (!error.HasInvalidNameReason)
        {
            return DocumentNameInvalidReason.Unknown;
        }

        return error.InvalidNameReason switch
        {
            Error.Types.InvalidNameReason.InvalidCharacters => DocumentNameInvalidReason.InvalidCharacters,
            Error.Types.InvalidNameReason.ReservedName => DocumentNameInvalidReason.ReservedName,
            Error.Types.InvalidNameReason.TooLong => DocumentNameInvalidReason.TooLong,
            _ => DocumentNameInvalidReason.Unknown,
        };
    }

    /// <summary>
    /// Handles errors raised by a document's send loop and publication. An
    /// occupied or invalid name and a terminated cloud sync are shown to the
    /// user once per document; other failures are reported.
    /// </summary>
    private void OnDocumentDescriptionError(Guid id, string documentName, Exception e)
    {
        // A publication observer is waiting on this document: the failure is handed to it.
        if (_publicationErrorSubscriptions.TryGetValue(id, out var publication))
        {
            ReportLostUpdate(id, documentName, $"Unattended publication failed: {e.Message}");
            publication.Report(e);
            return;
        }

        // After the flush no alert is shown; the failure is only reported.
        if (_isFlushed)
        {
            ReportLostUpdate(id, documentName, $"Document {id} ('{documentName}') failed to send its last local change during shutdown, so that change did not reach Core: {e.Message}");
            return;
        }

        // Alerted once per id and name, so the same id refused under a new name alerts again.
        if (e is DocumentApplicationException { Error.Code: Error.Types.Code.FilenameAlreadyExists or Error.Types.Code.InvalidFilename } invalidName)
        {
            // Reported once per name.
            if (ShouldShowInvalidNameAlert(id, documentName))
            {
                ReportLostUpdate(id, documentName, $"Core refused the name of document {id} ('{documentName}'), so it stays unpublished: {e.Message}");

                // For example "Songs/Amazing.pro" gives "Amazing.pro".
                var leaf = documentName.Split('/', '\\')[^1];
                var message = invalidName.Error.Code == Error.Types.Code.FilenameAlreadyExists
                    ? _localization.Get("INVALID_FILENAME_NAME_IN_USE_message", leaf)
                    : LibraryHelper.InvalidManagedDocumentNameMessage(_localization, ToInvalidNameReason(invalidName.Error), leaf);

                // Errors arrive from send loops off the UI thread, so the dialog is scheduled on
                // the UI scheduler.
                Scheduler.Schedule(_uiScheduler.Scheduler, () =>
                {
                    _messageDialogService.ShowAlert(message);
                });
            }
        }
        else if (e is DocumentCloudTerminatedException)
        {
            // Reported once per document.
            if (ShouldShowCloudTerminatedAlert(id))
            {
                ReportLostUpdate(id, documentName, $"Core refused document {id} ('{documentName}') because cloud sync is terminated; the change stays local: {e.Message}");

                var message = _localization.Get("CLOUDWORKSPACE_CLOUD_TERMINATED_REFUSED_message");
                Scheduler.Schedule(_uiScheduler.Scheduler, () =>
                {
                    _messageDialogService.ShowAlert(message);
                });
            }
        }
        else
        {
            _errorReporter.Error(e, "[{0}] Failed to process update for document {1}", nameof(DocumentUpdateProvider), id);
            _cloudDiagnostics.Error(id, documentName, "Failed to process update: " + e.Message);
        }
    }

    /// <summary>
    /// A refusal the user is shown an alert for: an occupied or invalid
    /// name, or an edit refused because cloud sync is terminated.
    /// </summary>
    private static bool IsRefusalTheUserIsToldAbout(Exception e)
        => e is DocumentCloudTerminatedException
            or DocumentApplicationException { Error.Code: Error.Types.Code.FilenameAlreadyExists or Error.Types.Code.InvalidFilename };

    private bool ShouldShowCloudTerminatedAlert(Guid id)
    {
        using var _ = _invalidNameAlertsLock.EnterScope();
        // HashSet.Add is false when the id was already alerted.
        return _cloudTerminatedAlerts.Add(id);
    }

    private bool ShouldShowInvalidNameAlert(Guid id, string documentName)
    {
        using var _ = _invalidNameAlertsLock.EnterScope();
        // Ordinal, so names differing only in case count as different.
        if (_invalidNameAlerts.TryGetValue(id, out var shown) && string.Equals(shown, documentName, StringComparison.Ordinal))
        {
            return false;
        }

        _invalidNameAlerts[id] = documentName;
        return true;
    }

    private void ClearInvalidNameAlert(Guid id)
    {
        using var _ = _invalidNameAlertsLock.EnterScope();
        _invalidNameAlerts.Remove(id);
        _cloudTerminatedAlerts.Remove(id);
    }

    /// <summary>
    /// Hands the publication failures of a document to <paramref name="report"/>
    /// until the returned subscription is disposed. Only one observer per
    /// document is allowed.
    /// </summary>
    public IDisposable ObservePublicationErrors(Guid documentId, Action<Exception> report)
    {
        var subscription = new PublicationErrorSubscription(this, documentId, report);
        // On a duplicate the new subscription is not registered, and only the existing one stays
        // in the dictionary.
        if (!_publicationErrorSubscriptions.TryAdd(documentId, subscription))
        {
            throw new InvalidOperationException("This document already has an unattended publication in progress.");
        }

        return subscription;
    }
}
