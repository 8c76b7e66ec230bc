/*
 * Defines the set of all libraries as a read-only collection of ILibrary that reports enumerable
 * and property changes and also serves as an IDocumentProvider. It shares one UndoStack and tells
 * whether a library operation is under way. Events report collection, name and location changes,
 * moved documents and libraries, and the end of an operation. Methods add, find and remove
 * libraries and documents, move cues between libraries, and flush the write queue.
 */
using System;
using System.Collections.Generic;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.DO.Storage;
using Pro.Entity;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Workspaces;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Threading.Tasks;

namespace ProPresenter.DO.Librarian;
public interface ILibraryCollection : IReadOnlyCollection<ILibrary>, INotifyEnumerableChanged<ILibrary>, INotifyPropertyChanged, IDocumentProvider
{
	bool IsLibraryOperationInProgress
	{
		get;
	}
	UndoStack UndoStack
	{
		get;
	}
	event Action<ILibrary, NotifyCollectionChangedEventArgs> LibraryCollectionChanged;
	event Action<ILibrary> LibraryNameChanged;
	event Action<string> LocationChanged;
	event Action<Presentation.IPresentation> PresentationNameChanged;
	event Action<RelativePath, IDocumentAction> DocumentRelocated;
	event Action<string, ILibrary> LibraryRelocated;
	event Action LibraryOperationEnded;
	ILibrary Add(string name);
	void CommitAllInWriteQueue();
	DocumentCue FindDocument(RelativePath path);
	/// <summary>
	/// The out overload also gives back the library that holds the found document.
	/// </summary>
	DocumentCue FindDocument(RelativePath path, out ILibrary library);

	DocumentCue FindDocument(string libraryName, string cueName, out ILibrary library);
	ILibrary FindLibrary(string libraryName);

	int IndexOf(IDocumentCue item);
	/// <summary>
	/// Each move pairs a DocumentCue with a bool, and isCopying marks the whole batch as a copy
	/// rather than a move.
	/// </summary>
	Task MoveToAsync(ILibrary sourceLibrary, ILibrary targetLibrary, IReadOnlyList<(DocumentCue, bool)> moves, bool isCopying);
	/// <summary>
	/// moveToRecycleBin defaults to true, so a removed library goes to the recycle bin unless the
	/// caller passes false.
	/// </summary>
	void Remove(ILibrary library, bool moveToRecycleBin = true);
	void ResolveDirectories();
}
