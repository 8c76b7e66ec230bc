/*
 * Defines the service that keeps presentation models and their stored data in step. It gives out
 * document leases, picks free file names, updates and commits files, and renames or moves
 * presentations, including ones that are not loaded. Events report when a document is materialized
 * or unloaded. Further members adopt transfers, materialize and unload by Guid, and let callers
 * wait for a document's first publication.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ProPresenter.DO.Documents;
using Pro.DO.Storage;
using Pro.Entity.Persistence;
using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.Librarian;

public interface IPresentationDataSyncer : IDisposable
{
	/// <summary>
	/// Adding a model returns an IDocumentLease for its document.
	/// </summary>
	IDocumentLease Add(IPresentation model);
	/// <summary>
	/// The name returned is chosen so that it avoids the reserved names passed in.
	/// </summary>
	Task<string> AvailableNameAsync(string fileName, IEnumerable<string> reservedNames);
	void Remove(IPresentation model);
	event Action<IPresentation> DocumentMaterialized;
	event Action<Guid> DocumentUnloaded;
	void UpdateFile(IPresentationLoadData data, IPresentation model);
	bool TryGetData(IPresentation model, out IPresentationLoadData data);
	void CommitAllInWriteQueue();
	/// <summary>
	/// The rename reports its outcome as a LibraryRenameOutcome and calls publishRename with a
	/// string.
	/// </summary>
	Task<LibraryRenameOutcome> RenameLibraryAsync(string newName, Action<string> publishRename);
	void AdoptLibraryRename(string newName, Action applyRename);
	Task<bool> RemoveAsync(IPresentation model);
	Task<PresentationMoveOutResult> MoveOutAsync(IPresentation model, string targetLibraryName, string requestedName);
	/// <summary>
	/// Works by document Guid, so the presentation does not have to be loaded.
	/// </summary>
	Task<PresentationMoveOutResult> MoveOutUnloadedAsync(Guid documentId, string targetLibraryName, string requestedName);
	Task<DocumentRelocation> RenameUnloadedAsync(Guid documentId, string newName);

	void Adopt(IPresentationTransfer transfer);
	bool TryMaterialize(Guid documentId);
	void PublishMaterialized(Guid documentId);
	void PublishUnloaded(Guid documentId);
	bool TryUnload(Guid documentId);
	bool HasUndoHistory(Guid documentId);
	bool IsAwaitingInitialPublication(Guid documentId);
	/// <summary>
	/// Completes with an InitialPublicationOutcome for the given document.
	/// </summary>
	Task<InitialPublicationOutcome> WhenInitiallyPublishedAsync(Guid documentId);
}
