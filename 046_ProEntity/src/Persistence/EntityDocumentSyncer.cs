/*
 * Ties one collaborative entity document to Core's authoritative document list and to the shared
 * document registry, and keeps its cached directory and file name in step with both. A document
 * either starts here or is bound to one Core already holds. A new document is created empty by the
 * factory, initialized, then added to Core against the generation read at construction, and then
 * to the registry. A bound document is found by id or intrinsic kind and rebuilt from Core's
 * shared snapshot bytes. Relocation and deletion ask the registry first, and touch Core and the
 * cached fields only after that.
 */
using Pro.Common.Logging;
using Pro.Entity.Factory;

namespace Pro.Entity.Persistence;

public sealed partial class EntityDocumentSyncer<TDocument> : IEntityDocumentSyncer<TDocument>
    where TDocument : IEntityDocument
{
    public Guid Id => _fileId;

    public bool IsAwaitingInitialPublication
        => _documentRegistry.IsAwaitingInitialPublication(_fileId);

    public Task<InitialPublicationOutcome> WhenInitiallyPublishedAsync()
        => _documentRegistry.WhenInitiallyPublishedAsync(_fileId);

    public EntityDocumentSyncer(
        DocumentType documentType,
        string logicalDirectory,
        string baseFileName,
        Guid documentId,
        Action<TDocument> initializeSync,
        IDocFactory<TDocument> docFactory,
        IEntityDocumentRegistry documentRegistry,
        ulong peerId,
        IAuthoritativeDocumentSnapshotProvider snapshotProvider,
        bool listInLibrary = false)
    {
        _documentRegistry = documentRegistry;
        _snapshotProvider = snapshotProvider;
        // Readiness is checked before anything is built. The generation read next is what
        // TryAddDocument compares against, so a generation change in between makes the add fail;
        // that failure is reported below as a workspace change.
        EnsureCoreReady(snapshotProvider);
        var expectedGeneration = snapshotProvider.Generation;

        _logicalDirectory = logicalDirectory;
        _baseFileName = baseFileName;
        _fileId = documentId;
        _documentType = documentType;
        Document = docFactory.CreateInstance(peerId);

        // Set only after Core has accepted the document. The catch removes Core's entry only when
        // this constructor added it, so a throw from initializeSync or from the Core add itself
        // only disposes the document.
        var localCreation = false;
        try
        {
            // Initialization runs before the document is offered to Core, so a throw here leaves
            // Core and the registry untouched.
            initializeSync(Document);

            var logicalPath = LogicalPath.Combine(logicalDirectory, baseFileName);
            if (!_snapshotProvider.TryAddDocument(
                    _fileId,
                    documentType,
                    logicalPath,
                    expectedGeneration))
            {
                // Core is queried again to explain the refusal. An existing entry with this id is
                // checked first, then another document of the same type at the same path;
                // otherwise the generation must have moved.
                throw _snapshotProvider.TryGetSnapshot(_fileId, out _)
                    ? new InvalidOperationException(
                        $"Core already holds a document {_fileId} for '{logicalPath}'.")
                    : _snapshotProvider.TryGetSnapshot(documentType, logicalPath, out _)
                        ? new DocumentPathCollisionException(logicalPath)
                        : new InvalidOperationException(
                            $"The active workspace changed while '{logicalPath}' was being created.");
            }

            localCreation = true;
            // MarkMaterialized is handed to the registry as a callback that marks the Core entry
            // shared-materialized. If Add throws, the Core entry added above is rolled back.
            _documentRegistry.Add(
                _fileId,
                Document,
                logicalPath,
                documentType,
                MarkMaterialized,
                listInLibrary);
        }
        catch
        {
            if (localCreation)
                _snapshotProvider.RemoveDocument(_fileId, out _);
            Document.ScheduleDispose();
            throw;
        }
    }

    /// <summary>
    ///     Binds a syncer to a document Core currently holds.
    /// </summary>
    public EntityDocumentSyncer(
        Guid documentId,
        Action<TDocument, bool> initializeSync,
        IDocFactory<TDocument> docFactory,
        IEntityDocumentRegistry documentRegistry,
        ulong peerId,
        IAuthoritativeDocumentSnapshotProvider snapshotProvider)
        : this(ResolveDocument(snapshotProvider, documentId), initializeSync, docFactory,
            documentRegistry, peerId, snapshotProvider)
    {
    }

    /// <summary>
    /// Names the document after the file-name part of Core's logical path, as
    /// LogicalPath.GetFileName returns it, whereas the intrinsic constructor passes its kind as the
    /// name instead.
    /// </summary>
    private EntityDocumentSyncer(
        AuthoritativeDocumentSnapshot authoritative,
        Action<TDocument, bool> initializeSync,
        IDocFactory<TDocument> docFactory,
        IEntityDocumentRegistry documentRegistry,
        ulong peerId,
        IAuthoritativeDocumentSnapshotProvider snapshotProvider)
        : this(authoritative, LogicalPath.GetFileName(authoritative.LogicalPath), initializeSync,
            docFactory, documentRegistry, peerId, snapshotProvider)
    {
    }

    /// <summary>
    ///     Binds a syncer to one of Core's intrinsic singletons. The caller's intrinsic kind
    ///     also serves as the document's name.
    /// </summary>
    public EntityDocumentSyncer(
        string intrinsicKind,
        Action<TDocument, bool> initializeSync,
        IDocFactory<TDocument> docFactory,
        IEntityDocumentRegistry documentRegistry,
        ulong peerId,
        IAuthoritativeDocumentSnapshotProvider snapshotProvider)
        : this(ResolveIntrinsic(snapshotProvider, intrinsicKind), intrinsicKind, initializeSync,
            docFactory, documentRegistry, peerId, snapshotProvider)
    {
    }

    /// <summary>
    /// Shared by both binding paths. Nothing is added to Core here; the id, type and directory all
    /// come from Core's snapshot, and _documentType stays null when the snapshot carries no
    /// collection type.
    /// </summary>
    private EntityDocumentSyncer(
        AuthoritativeDocumentSnapshot authoritative,
        string documentName,
        Action<TDocument, bool> initializeSync,
        IDocFactory<TDocument> docFactory,
        IEntityDocumentRegistry documentRegistry,
        ulong peerId,
        IAuthoritativeDocumentSnapshotProvider snapshotProvider)
    {
        _documentRegistry = documentRegistry;
        _snapshotProvider = snapshotProvider;
        _fileId = authoritative.Id;
        _documentType = authoritative.DocumentType;
        _logicalDirectory = LogicalPath.GetDirectory(authoritative.LogicalPath);
        _baseFileName = documentName;
        Document = docFactory.CreateInstance(
            _snapshotProvider.ReadSharedSnapshot(authoritative),
            peerId);
        // Registration comes before initializeSync, which receives false on this path. If that
        // callback throws, the document is unregistered and scheduled for disposal.
        _documentRegistry.Register(_fileId, Document, MarkMaterialized, _baseFileName);
        try
        {
            initializeSync(Document, false);
        }
        catch
        {
            _documentRegistry.Unregister(_fileId);
            Document.ScheduleDispose();
            throw;
        }
    }

    public Task<DocumentRelocation> RenameFileAsync(string newBaseFileName, bool relist = false)
        => RelocateAuthoritativeDocumentAsync(_logicalDirectory, newBaseFileName, relist);

    /// <summary>
    /// A null name keeps the current file name, so only the directory changes.
    /// </summary>
    public Task<DocumentRelocation> MoveFileAsync(
        string newLogicalDirectory,
        string? newBaseFileName = null,
        bool relist = false)
        => RelocateAuthoritativeDocumentAsync(
            newLogicalDirectory,
            newBaseFileName ?? _baseFileName,
            relist);

    /// <summary>
    /// Changes only the cached directory and name. Unlike RenameFileAsync, it calls neither the
    /// registry nor Core.
    /// </summary>
    public void FileRenamed(string newBaseFileName)
        => UpdateFileLocation(_logicalDirectory, newBaseFileName);

    public void FileMoved(string newLogicalDirectory, string? newBaseFileName = null)
        => UpdateFileLocation(newLogicalDirectory, newBaseFileName);

    public async Task<bool> DeleteAsync(bool unlist = false)
    {
        // Registry removal comes first. When it reports false, Core keeps its entry and the syncer
        // is not disposed. RequireDocumentType throws before any of this for documents without a
        // collection type.
        if (!await _documentRegistry.RemoveAsync(_fileId, RequireDocumentType(), unlist)
                .ConfigureAwait(false))
        {
            return false;
        }

        _snapshotProvider.RemoveDocument(_fileId, out _);
        await DisposeAsync().ConfigureAwait(false);
        return true;
    }

    /// <summary>
    /// Removes the Core entry without asking the registry, then disposes, which also unregisters
    /// the document from the registry.
    /// </summary>
    public ValueTask DiscardUnpublishedAsync()
    {
        _snapshotProvider.RemoveDocument(_fileId, out _);
        return DisposeAsync();
    }

    private void MarkMaterialized()
        => _snapshotProvider.MarkSharedMaterialized(_fileId);

    public async ValueTask DisposeAsync()
    {
        // The flag makes releasing linked disposables and unregistering happen once, but
        // Document.DisposeAsync below is awaited on every call.
        if (!_disposed)
        {
            _disposed = true;
            Document.ReleaseLinkedDisposables();
            _documentRegistry.Unregister(_fileId);
        }

        await Document.DisposeAsync().ConfigureAwait(false);
    }

    private void UpdateFileLocation(string newLogicalDirectory, string? newBaseFileName = null)
    {
        _logicalDirectory = newLogicalDirectory;
        // A null name leaves _baseFileName unchanged, which is how FileMoved keeps the current
        // name.
        if (newBaseFileName is not null)
            _baseFileName = newBaseFileName;
    }

    private async Task<DocumentRelocation> RelocateAuthoritativeDocumentAsync(
        string logicalDirectory,
        string baseFileName,
        bool relist)
    {
        // Throws before any registry call when the document has no collection type.
        var documentType = RequireDocumentType();
        var logicalPath = LogicalPath.Combine(logicalDirectory, baseFileName);
        var outcome = await _documentRegistry
            .RelocateAsync(_fileId, documentType, logicalPath, relist)
            .ConfigureAwait(false);
        // Any non-default outcome from the registry is returned as is, leaving Core and the cached
        // location unchanged. Only the default outcome goes on to relocate Core's entry and update
        // the fields.
        if (outcome.Outcome != default)
            return outcome;
        _snapshotProvider.RelocateDocument(
            _fileId,
            documentType,
            logicalPath,
            out _);
        UpdateFileLocation(logicalDirectory, baseFileName);
        return outcome;
    }

    private DocumentType RequireDocumentType()
        => _documentType ?? throw new InvalidOperationException(
            $"Core document {_fileId} has no collection document type.");

    private static AuthoritativeDocumentSnapshot ResolveDocument(
        IAuthoritativeDocumentSnapshotProvider snapshotProvider,
        Guid documentId)
    {
        EnsureCoreReady(snapshotProvider);
        // A lookup that succeeds but yields null is treated the same as a missing document.
        if (!snapshotProvider.TryGetSnapshot(documentId, out var authoritative) ||
            authoritative is null)
        {
            throw new InvalidOperationException(
                $"Core does not hold document {documentId}.");
        }

        return authoritative;
    }

    private static AuthoritativeDocumentSnapshot ResolveIntrinsic(
        IAuthoritativeDocumentSnapshotProvider snapshotProvider,
        string intrinsicKind)
    {
        EnsureCoreReady(snapshotProvider);
        if (!snapshotProvider.TryGetSnapshot(intrinsicKind, out var authoritative) ||
            authoritative is null)
        {
            throw new InvalidOperationException(
                $"Core does not hold the {intrinsicKind} intrinsic document.");
        }

        return authoritative;
    }

    private static void EnsureCoreReady(
        IAuthoritativeDocumentSnapshotProvider snapshotProvider)
    {
        // A null provider passes this check; only a provider that reports not ready throws.
        if (snapshotProvider is not null && !snapshotProvider.IsReady)
            throw new InvalidOperationException("Core document authority is not ready.");
    }
}
