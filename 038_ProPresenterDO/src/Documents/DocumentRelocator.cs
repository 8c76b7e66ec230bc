/*
 * Moves a document's backing file through the entity registry and, only when the registry reports
 * the outcome as Relocated, has the snapshot provider record the same path; a failed catalog
 * update is logged but never changes the registry's result, which is returned as is.
 */
using Pro.Common.Logging;
using Pro.Entity.Persistence;

namespace ProPresenter.DO.Documents;

/// <summary>
/// Relocates the backing file, then republishes the catalog's snapshot from core's
/// account so the logical path there is whatever the move committed.
/// </summary>
public sealed class DocumentRelocator : IDocumentRelocator
{
	private IEntityDocumentRegistry _documentRegistry;
	private IAuthoritativeDocumentSnapshotProvider _snapshotProvider;

	public DocumentRelocator(
		IEntityDocumentRegistry documentRegistry,
		IAuthoritativeDocumentSnapshotProvider snapshotProvider)
	{
		_documentRegistry = documentRegistry;
		_snapshotProvider = snapshotProvider;
	}

	public async Task<DocumentRelocation> RelocateAsync(
		Guid documentId,
		DocumentType documentType,
		string logicalPath)
	{
		// ConfigureAwait(false) lets the continuation, including the catalog update, run off the
		// caller's synchronization context.
		var relocation = await _documentRegistry
			.RelocateAsync(documentId, documentType, logicalPath)
			.ConfigureAwait(false);

		string? recordedPath = null;
		if (relocation.Outcome == DocumentRelocationOutcome.Relocated
			&& !_snapshotProvider.RelocateDocument(documentId, documentType, logicalPath, out recordedPath))
		{
			Log.Error("[{0}] Core moved document {1} to [{2}], but the catalog could not record the move.", nameof(DocumentRelocator), documentId, logicalPath);
		}

		return relocation;
	}

	public Task<string> AvailablePathAsync(
		DocumentType documentType,
		string logicalPath,
		IEnumerable<string> reserved)
	{
		// Path availability is left entirely to the registry, with the reserved paths passed
		// through unchanged.
		return _documentRegistry.AvailablePathAsync(documentType, logicalPath, reserved);
	}
}
