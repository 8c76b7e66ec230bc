/*
 * Checks that the snapshot Core returns for an imported presentation is the one its durable
 * receipt describes, then asks collection storage to make the document available at its logical
 * path. The check must pass first: a mismatch throws, and collection storage is never called.
 */
using System;
using System.Threading.Tasks;

using Pro.CoreApplication.Document;
using Pro.CoreApplication.Workspace;
using Pro.Entity.Persistence;

namespace ProPresenter.DO.Import.Results;

/// <summary>
/// Verifies an imported presentation's Core snapshot against its durable receipt, then makes it available in the library.
/// </summary>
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
		var snapshot = await _documentService.ReadSnapshotAsync(documentId, default(DocumentScope), generation).ConfigureAwait(false);
		// All three must hold: the generation read back equals the requested one, the snapshot is
		// non-empty, and the version vector matches the durable one byte for byte.
		if (snapshot.Generation != generation || snapshot.Snapshot.Length == 0 || !snapshot.VersionVector.AsSpan().SequenceEqual(durableVersionVector))
		{
			throw new WorkspaceApplicationException($"Core snapshot for imported presentation {documentId} did not match its durable receipt.");
		}
		await _collectionStorage.ProjectCoreDocumentAvailabilityAsync(documentId, DocumentType.Presentation, logicalPath).ConfigureAwait(false);
	}
}
