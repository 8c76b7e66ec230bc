/*
 * Defines what a library of presentation cues offers. It is an observable collection of
 * DocumentCue that also joins drag-drop and cut-paste of ProPresenterCue items, has an identity,
 * reports property changes and must be disposed. Cues are added, removed, moved and renamed mostly
 * through async methods. Flags mark each change as user-initiated or reversible, and events report
 * cue updates and removals made by sync.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Pro.Common;
using Pro.DO.Storage;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Entity;
using Pro.DO.Triggering;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;
using System.Threading.Tasks;

namespace ProPresenter.DO.Librarian;

public interface ILibrary : IImmutableObservableCollection<DocumentCue>, IDragDropCollection<ProPresenterCue>, ICutPasteCollection<ProPresenterCue>, IIdentifiable, INotifyPropertyChanged, IDisposable
{
	RelativePath Location { get; }
	UndoStack UndoStack { get; }
	IList<DocumentCue> SortedItems { get; }
	event Action<Cue> CueUpdated;
	event Action<ILibrary, DocumentCue> PresentationRemovedBySync;
	Task AddAsync(DocumentCue cue, bool userInitiated);
	Task AddAsync(IEnumerable<DocumentCue> cues, bool userInitiated);
	/// <summary>
	/// Adding an IPresentation returns the DocumentCue made for it, while the two overloads above
	/// only return a Task.
	/// </summary>
	Task<DocumentCue> AddAsync(IPresentation presentation, bool userInitiated);
	Task PasteIntoAsync(IEnumerable<ProPresenterCue> items);
	ObjectBinder<Library, Pro.Entity.ILibrary> Bind(Pro.Entity.ILibrary entity);
	void CommitAllInWriteQueue();
	bool DoesPresentationExist(string name);
	IPresentationLoadData GetPresentationLoadData(IPresentation presentation);
	Task<Boolean> MoveToAsync(DocumentCue cue, ILibrary target);
	/// <summary>
	/// This overload adds a requested name and a LibraryMoveOrigin, which tells the move whether
	/// the user, an undo or a redo started it.
	/// </summary>
	Task<Boolean> MoveToAsync(DocumentCue cue, ILibrary target, String requestedName, LibraryMoveOrigin origin);
	/// <summary>
	/// Removal is not reversible unless isReversible is passed as true, and the same default holds
	/// in every Remove and RemoveAsync overload.
	/// </summary>
	void Remove(IEnumerable<DocumentCue> cues, bool isReversible = false);
	void Remove(DocumentCue cue, bool isReversible = false);
	Task<Boolean> RemoveAsync(IEnumerable<DocumentCue> cues, bool isReversible = false);
	Task<bool> RemoveAsync(DocumentCue cue, bool isReversible = false);
	Task RenameAsync(string newName);
	Task RenameUnloadedAsync(DocumentCue cue, string newName);
}
