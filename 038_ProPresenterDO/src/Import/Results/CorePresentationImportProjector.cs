/*
 * Checks that a Core-imported presentation's shared snapshot matches its durable receipt, then
 * makes it visible in collection storage. Both public methods validate first, so a mismatch throws
 * before storage is touched. A replacement also projects removal of the replaced document before
 * the new one becomes available, and only then asks the overwritten-reference tracker to follow
 * the old id to the new one.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ProPresenter.DO.Playlists;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Workspace;
using Pro.Entity.Persistence;
using DocumentType = Pro.Entity.Persistence.DocumentType;

namespace ProPresenter.DO.Import.Results {
	/// <summary>Projects Core-imported presentations into existing Collection Store view shapes.</summary>
	public sealed class CorePresentationImportProjector : ICorePresentationImportProjector {
		private readonly IDocumentService _documentService;
		private readonly ICollectionStorage _collectionStorage;
		private readonly IOverwrittenPresentationReferences _overwrittenReferences;

		public CorePresentationImportProjector(IDocumentService documentService, ICollectionStorage collectionStorage,
			IOverwrittenPresentationReferences overwrittenReferences = null) {
			_documentService = documentService;
			_collectionStorage = collectionStorage;
			_overwrittenReferences = overwrittenReferences;
		}

		public async Task ProjectReplacementAsync(Guid replacedDocumentId, Guid documentId, string logicalPath,
			ulong generation, byte[] durableVersionVector) {
			await ValidateSnapshotAsync(documentId, generation, durableVersionVector).ConfigureAwait(false);
			// Removal comes before availability, so storage never holds both the replaced and the
			// replacing presentation at once.
			await _collectionStorage.ProjectCoreDocumentRemovalsAsync(new[] { replacedDocumentId }, DocumentType.Presentation).ConfigureAwait(false);
			await _collectionStorage.ProjectCoreDocumentAvailabilityAsync(documentId, DocumentType.Presentation, logicalPath).ConfigureAwait(false);
			_overwrittenReferences?.Follow(replacedDocumentId, documentId, logicalPath);
		}

		public async Task ProjectAsync(Guid documentId, string logicalPath, ulong generation, byte[] durableVersionVector) {
			await ValidateSnapshotAsync(documentId, generation, durableVersionVector).ConfigureAwait(false);
			await _collectionStorage.ProjectCoreDocumentAvailabilityAsync(documentId, DocumentType.Presentation, logicalPath).ConfigureAwait(false);
		}

		private async Task ValidateSnapshotAsync(Guid documentId, ulong generation, byte[] durableVersionVector) {
			// The snapshot is read from shared scope at the exact generation from the receipt.
			WorkspaceDocumentSnapshot snapshot = await _documentService.ReadSnapshotAsync(documentId, DocumentScope.Shared, generation).ConfigureAwait(false);
			// Any of three mismatches rejects it: a generation other than the requested one, an
			// empty snapshot, or a version vector whose bytes differ from the durable one.
			if(snapshot.Generation != generation || snapshot.Snapshot.Length == 0
				|| !snapshot.VersionVector.AsSpan().SequenceEqual(durableVersionVector))
				throw new WorkspaceApplicationException(
					$"Core snapshot for imported presentation {documentId} did not match its durable receipt.");
		}
	}
}
