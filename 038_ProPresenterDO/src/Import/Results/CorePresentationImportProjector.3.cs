/*
 * Checks the core snapshot of an imported presentation against its durable receipt, then makes the
 * document available in collection storage as a presentation.
 */
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Workspace;
using Pro.Entity.Persistence;

namespace ProPresenter.DO.Import.Results;

public sealed class CorePresentationImportProjector : ICorePresentationImportProjector
{
    private readonly IDocumentService _documentService;
    private readonly ICollectionStorage _collectionStorage;

    public CorePresentationImportProjector(IDocumentService documentService, ICollectionStorage collectionStorage)
    {
        _documentService = documentService;
        _collectionStorage = collectionStorage;
    }

    public async Task ProjectAsync(Guid documentId, string logicalPath, ulong generation, byte[] durableVersionVector)
    {
        var snapshot = await _documentService.ReadSnapshotAsync(documentId, DocumentScope.Latest, generation).ConfigureAwait(false);
        // The snapshot must be of the requested generation, non-empty, and have a version vector
        // equal byte for byte; any mismatch throws before storage is touched.
        if (snapshot.Generation != generation || snapshot.Snapshot.Length == 0 || !snapshot.VersionVector.SequenceEqual(durableVersionVector))
            throw new WorkspaceApplicationException($"Core snapshot for imported presentation {documentId} did not match its durable receipt.");
        // Reached only after the snapshot check passes.
        await _collectionStorage.ProjectCoreDocumentAvailabilityAsync(documentId, DocumentType.Presentation, logicalPath).ConfigureAwait(false);
    }
}
