/*
 * Declares the link between presentation models and their stored documents. Add returns an
 * IDocumentLease, and later calls address documents either by IPresentation or by Guid. The
 * contract covers initial publication, materializing and unloading by Guid (with
 * DocumentMaterialized and DocumentUnloaded events), renaming, moving out to another library,
 * library renames, adopting a transfer and flushing the write queue.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Pro.Entity.Persistence;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.Librarian {
	public interface IPresentationDataSyncer : IDisposable {
		/// <summary>
		/// listInLibrary on Add matches the unlist flag taken by Remove and RemoveAsync.
		/// </summary>
		IDocumentLease Add(IPresentation model, bool listInLibrary);
		Task<InitialPublicationOutcome> WhenAddedAsync(IPresentation model);
		/// <summary>
		/// Returns a name for fileName that avoids the given reservedNames.
		/// </summary>
		Task<string> AvailableNameAsync(string fileName, IEnumerable<string> reservedNames);
		void Remove(IPresentation model, bool unlist);
		void DiscardUnpublished(IPresentation model);
		event Action<IPresentation> DocumentMaterialized;
		event Action<Guid> DocumentUnloaded;
		void UpdateFile(IPresentationLoadData data, IPresentation model);
		bool TryGetData(IPresentation model, out IPresentationLoadData data);
		void CommitAllInWriteQueue();
		/// <summary>
		/// publishRename receives the new name as a string, whereas AdoptLibraryRename takes a
		/// parameterless applyRename action.
		/// </summary>
		Task<LibraryRenameOutcome> RenameLibraryAsync(string newName, Action<string> publishRename);
		void AdoptLibraryRename(string newName, Action applyRename);
		Task<bool> RemoveAsync(IPresentation model, bool unlist);
		/// <summary>
		/// allowNewVersion defaults to true for both loaded and unloaded move-out.
		/// </summary>
		Task<PresentationMoveOutResult> MoveOutAsync(IPresentation model, string targetLibraryName, string requestedName, bool allowNewVersion = true);
		Task<PresentationMoveOutResult> MoveOutUnloadedAsync(Guid documentId, string targetLibraryName, string requestedName, bool allowNewVersion = true);
		Task<DocumentRelocation> RenameUnloadedAsync(Guid documentId, string newName);
		Task<DocumentRelocation> RenameWithoutPromptAsync(Guid documentId, string newName, System.Threading.CancellationToken cancellationToken = default);
		void Adopt(IPresentationTransfer transfer);
		bool TryMaterialize(Guid documentId);
		void PublishMaterialized(Guid documentId);
		void PublishUnloaded(Guid documentId);
		bool TryUnload(Guid documentId);
		bool HasUndoHistory(Guid documentId);
		bool IsAwaitingInitialPublication(Guid documentId);
		Task<InitialPublicationOutcome> WhenInitiallyPublishedAsync(Guid documentId);
	}
}
