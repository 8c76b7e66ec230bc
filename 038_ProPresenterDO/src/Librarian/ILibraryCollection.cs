/*
 * Declares the read-only set of ILibrary objects. It lets callers look up libraries by name and
 * documents by path or by library and cue name, add and remove libraries, and move document cues
 * between libraries. Events report changes inside a library, library and presentation renames,
 * document and library relocation, and the end of a library operation, which pairs with
 * IsLibraryOperationInProgress. There is also a shared undo stack and a method to commit the write
 * queue.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Threading.Tasks;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.DO.Storage;
using Pro.Entity;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Persistence;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Entity.Merged.Factory;
using Pro.ssAPI.Devices;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.DO.Librarian
{
	public interface ILibraryCollection : IReadOnlyCollection<ILibrary>, INotifyEnumerableChanged<ILibrary>, INotifyPropertyChanged, IDocumentProvider
	{
		bool IsLibraryOperationInProgress { get; }
		UndoStack UndoStack { get; }

		event Action<ILibrary, NotifyCollectionChangedEventArgs> LibraryCollectionChanged;
		event Action<ILibrary> LibraryNameChanged;
		event Action<string> LocationChanged;
		event Action<ProPresenter.DO.Presentation.IPresentation> PresentationNameChanged;
		event Action<RelativePath, IDocumentAction> DocumentRelocated;
		event Action<string, ILibrary> LibraryRelocated;
		event Action LibraryOperationEnded;

		ILibrary Add(string name);
		void CommitAllInWriteQueue();
		DocumentCue FindDocument(RelativePath path);
		/// <summary>
		/// The out parameter also returns the library that holds the found document.
		/// </summary>
		DocumentCue FindDocument(RelativePath path, out ILibrary library);
		DocumentCue FindDocument(string libraryName, string cueName, out ILibrary library);
		ILibrary FindLibrary(string libraryName);
		int IndexOf(IDocumentCue item);
		/// <summary>
		/// Each move pairs a DocumentCue with its own AllowNewVersion flag, while isCopying applies
		/// to the whole batch.
		/// </summary>
		Task MoveToAsync(ILibrary sourceLibrary, ILibrary targetLibrary, IReadOnlyList<(DocumentCue CueToMove, bool AllowNewVersion)> moves, bool isCopying);
		/// <summary>
		/// Returns the relocation together with a Finalize action that the caller receives to
		/// invoke. The validate action and cancellation token are both required.
		/// </summary>
		Task<(DocumentRelocation Relocation, Action Finalize)> MoveWithoutPromptAsync(ILibrary source, ILibrary target, DocumentCue cue, bool allowNewVersion, Action validate, System.Threading.CancellationToken cancellationToken);
		/// <summary>
		/// moveToRecycleBin defaults to true.
		/// </summary>
		void Remove(ILibrary library, bool moveToRecycleBin = true);
		void ResolveDirectories();
	}
}
