/*
 * Keeps a library's rows in an observable collection and, when a data syncer is given, sends
 * additions, deletions, moves and renames through it so the folder on disk follows. User actions
 * record undo through Insert, RemoveItems and MoveTo. Sync-driven changes (AddBySync,
 * RemoveBySync, UpdateBySync) skip undo and raise CueUpdated or PresentationRemovedBySync instead.
 * Name and Location move together: changing the name rebuilds the location from the libraries
 * folder. Without a syncer, every operation changes only the in-memory list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.DO.Storage;
using Pro.Entity.Persistence;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;
using Action = System.Action;
using Cue = Pro.DO.Triggering.Cue;

namespace ProPresenter.DO.Librarian;

/// <summary>
/// One library: a folder of presentation documents, listed as DocumentCue items. Its data syncer
/// keeps the documents in the folder; without one the library keeps its list in memory only.
/// </summary>
public class Library : ImmutableObservableCollection<DocumentCue>, ILibrary
{
	/// <summary>
	/// Null means the library exists only in memory.
	/// </summary>
	private readonly IPresentationDataSyncer? _syncer;
	private readonly string _librariesFolder;
	private string _name;
	private RelativePath _location;

	/// <param name="librariesFolder">The workspace's libraries folder, which holds the library's folder.</param>
	public Library(string name, UndoStack undoStack, IPresentationDataSyncer? syncer = null, Guid? id = null, string librariesFolder = "")
	{
		_name = name;
		_librariesFolder = librariesFolder;
		// Example: folder Libraries and name Songs give Libraries/Songs. With the default empty
		// folder the location is just the name.
		_location = new RelativePath(System.IO.Path.Combine(librariesFolder, name));
		UndoStack = undoStack;
		_syncer = syncer;
		ID = id ?? Guid.NewGuid();
	}

	public event Action<Cue> CueUpdated;
	public event Action<ILibrary, DocumentCue> PresentationRemovedBySync;

	public Guid ID { get; }

	public string Name
	{
		get => _name;
		private set
		{
			// Location is rebuilt only when SetValue reports that the name really changed.
			if (SetValue(nameof(Name), ref _name, value))
				Location = new RelativePath(System.IO.Path.Combine(_librariesFolder, value));
		}
	}

	public RelativePath Location
	{
		get => _location;
		private set => SetValue(nameof(Location), ref _location, value);
	}

	public UndoStack UndoStack { get; }

	/// <summary>The same items ordered by name; the collection keeps its own order.</summary>
	public IList<DocumentCue> SortedItems => Collection.OrderBy(c => c.Name, StringComparer.CurrentCultureIgnoreCase).ToList();

	/// <summary>
	/// A row with no document action, or with an empty descriptor id, counts as a row without a
	/// presentation.
	/// </summary>
	public bool IsRowWithoutPresentation(DocumentCue cue) => (cue.DocumentAction?.Descriptor.ID ?? Guid.Empty) == Guid.Empty;

	public Task AddAsync(DocumentCue cue, bool userInitiated) => AddAsync([cue], userInitiated);

	public Task AddAsync(IEnumerable<DocumentCue> cues, bool userInitiated)
	{
		// Cues already listed are skipped, and the rest are appended at the end. Undo is recorded
		// only when the user started the action.
		Insert(cues.Where(c => !Collection.Contains(c)), Collection.Count, userInitiated);
		return Task.CompletedTask;
	}

	public async Task<DocumentCue> AddAsync(IPresentation presentation, bool userInitiated)
	{
		var cue = new DocumentCue(presentation);
		// The syncer receives the presentation before its row is listed.
		_syncer?.Add(presentation);
		await AddAsync(cue, userInitiated);
		return cue;
	}

	/// <summary>The outcome is what the publication of the new document did; a library without a syncer has nothing to publish.</summary>
	public async Task<(DocumentCue Cue, InitialPublicationOutcome Outcome)> AddAndPublishAsync(IPresentation presentation, bool userInitiated)
	{
		var cue = await AddAsync(presentation, userInitiated);
		// Without a syncer, the outcome is always Published.
		var outcome = _syncer is null ? InitialPublicationOutcome.Published : await _syncer.WhenInitiallyPublishedAsync(presentation.ID);
		return (cue, outcome);
	}

	public async Task<LibraryPublication> PublishWithoutUndoAsync(IPresentation presentation, bool userInitiated, Func<Guid, Action<Exception>, IDisposable> observeErrors,
		Action validateState, CancellationToken cancellationToken, bool failIfNameChanges = false)
	{
		// A cancelled request returns before anything is added or published.
		if (cancellationToken.IsCancellationRequested)
			return new LibraryPublication(null, InitialPublicationOutcome.Canceled, null);
		// With failIfNameChanges, an existing row with the same name, ignoring case, refuses the
		// publication before anything is added.
		if (failIfNameChanges && DoesPresentationExist(presentation.Name))
			return new LibraryPublication(null, InitialPublicationOutcome.Refused, null);
		Exception? error = null;
		// While this block runs, the observer records any error reported for the presentation's
		// id. Only errors reported before the method returns affect the outcome.
		using (observeErrors?.Invoke(presentation.ID, e => error = e))
		{
			validateState?.Invoke();
			var cue = new DocumentCue(presentation);
			_syncer?.Add(presentation);
			// The row is inserted without undo. RecordPublishedUndo adds the undo step separately
			// afterwards.
			Insert([cue], Collection.Count, false);
			await Task.CompletedTask;
			return new LibraryPublication(cue, error is null ? InitialPublicationOutcome.Published : InitialPublicationOutcome.Unpublished, error);
		}
	}

	public void RecordPublishedUndo(DocumentCue cue, bool userInitiated, Func<Guid, Action<Exception>, IDisposable> observeErrors, Action validateState)
	{
		if (!userInitiated || !Collection.Contains(cue))
			return;
		// Undo removes the cue. Redo first validates state and then adds the cue back at the end,
		// not at its old index.
		UndoStack.Commit(() => Collection.Remove(cue), () => { validateState?.Invoke(); Collection.Add(cue); });
	}

	public Task PasteIntoAsync(IEnumerable<ProPresenterCue> items) => AddAsync(items.OfType<DocumentCue>(), true);

	public ObjectBinder<Library, Pro.Entity.ILibrary> Bind(Pro.Entity.ILibrary entity) => new(this, entity);

	public void CommitAllInWriteQueue() => _syncer?.CommitAllInWriteQueue();

	public bool DoesPresentationExist(string name)
		=> Collection.Any(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));

	public IPresentationLoadData GetPresentationLoadData(IPresentation presentation)
		=> _syncer is not null && _syncer.TryGetData(presentation, out var data) ? data : null;

	public Task<bool> MoveToAsync(DocumentCue cue, ILibrary target) => MoveToAsync(cue, target, cue.Name, LibraryMoveOrigin.User);

	public async Task<bool> MoveToAsync(DocumentCue cue, ILibrary target, string requestedName, LibraryMoveOrigin origin)
	{
		// Returns false without doing anything when the target is this library or the cue is not
		// listed here.
		if (target == this || !Collection.Contains(cue))
			return false;
		// The collision check runs only for a new, non-empty name. Keeping the cue's own name
		// skips it.
		if (!string.IsNullOrEmpty(requestedName) && requestedName != cue.Name && target.DoesPresentationExist(requestedName))
			return false;
		// The document moves to the target's folder and its syncer there adopts it; the row follows.
		if (_syncer is not null && target is Library { _syncer: { } adopter })
		{
			// The document moves on disk only when both libraries have a syncer. Otherwise only
			// the row changes library.
			var name = string.IsNullOrEmpty(requestedName) ? cue.Name : requestedName;
			// A loaded presentation moves through its model, and an unloaded one through its
			// descriptor id.
			var moved = cue.DocumentAction.Presentation is { } presentation
				? await _syncer.MoveOutAsync(presentation, target.Name, name)
				: await _syncer.MoveOutUnloadedAsync(cue.DocumentAction.Descriptor.ID, target.Name, name);
			// Any outcome other than Relocated leaves the row here and returns false.
			if (moved.Relocation.Outcome != DocumentRelocationOutcome.Relocated)
				return false;
			if (moved.Transfer is not null)
				adopter.Adopt(moved.Transfer);
			// The row takes the name the syncer reports, which can differ from the requested one.
			Repoint(cue, DocumentPathIn(target.Name, moved.Name));
		}
		Collection.Remove(cue);
		// Undo is recorded only for a user move, and then only for the target's addition, not for
		// the removal here.
		await target.AddAsync(cue, origin == LibraryMoveOrigin.User);
		return true;
	}

	public async Task<DocumentRelocation> MoveWithoutPromptAsync(DocumentCue cue, ILibrary target, bool allowNewVersion)
	{
		// When allowNewVersion is set, the name is not checked here. MoveToAsync also skips the
		// check because the requested name equals the cue's own name.
		if (!allowNewVersion && target.DoesPresentationExist(cue.Name))
			return DocumentRelocation.PathCollision(cue.Name);
		return await MoveToAsync(cue, target, cue.Name, LibraryMoveOrigin.Unattended) ? DocumentRelocation.Relocated : DocumentRelocation.Failed;
	}

	public void Remove(IEnumerable<DocumentCue> cues, bool isReversible = false) => RemoveAsync(cues, isReversible).ExecuteAsync();

	public void Remove(DocumentCue cue, bool isReversible = false) => Remove([cue], isReversible);

	/// <summary>False when no row was removed or a document could not be deleted.</summary>
	public async Task<bool> RemoveAsync(IEnumerable<DocumentCue> cues, bool isReversible = false)
	{
		// A reversible removal records undo and leaves the documents on disk.
		var undoStack = isReversible ? UndoStack : null;
		// Only cues listed here at the time of the call are removed.
		var removed = cues.Where(Collection.Contains).ToArray();
		// A reversible removal keeps the documents so undo can put the cues back; a row whose
		// document could not be deleted stays.
		var kept = new List<DocumentCue>();
		if (_syncer is not null && !isReversible)
		{
			foreach (var cue in removed)
			{
				// Documents are deleted one at a time, and a row whose document could not be
				// deleted stays listed.
				if (!await DeleteDocumentAsync(cue))
					kept.Add(cue);
			}
		}
		using (undoStack?.Transaction())
		{
			Collection.RemoveItems(removed.Except(kept).ToArray(), undoStack);
		}
		// Example: three rows are requested and one document deletion fails. Two rows go and the
		// method returns false.
		return removed.Length > 0 && kept.Count == 0;
	}

	/// <summary>Deletes a row's document through its model; an unloaded one is materialized for it first.</summary>
	private async Task<bool> DeleteDocumentAsync(DocumentCue cue)
	{
		var model = cue.DocumentAction?.Presentation;
		var id = cue.DocumentAction?.Descriptor.ID ?? Guid.Empty;
		// The handler replaces the model only when the materialized document has the row's id.
		void Materialized(IPresentation presentation) => model = presentation.ID == id ? presentation : model;
		_syncer.DocumentMaterialized += Materialized;
		// Materializing is tried only for an unloaded row. The handler is attached only around
		// these calls, so later materializations do not change model.
		if (model is null && _syncer.TryMaterialize(id))
			_syncer.PublishMaterialized(id);
		_syncer.DocumentMaterialized -= Materialized;
		// A row whose model could not be obtained counts as not deleted.
		return model is not null && await _syncer.RemoveAsync(model);
	}

	public Task<bool> RemoveAsync(DocumentCue cue, bool isReversible = false) => RemoveAsync([cue], isReversible);

	public async Task RenameAsync(string newName) => await RenameWithoutPromptAsync(newName);

	public async Task<LibraryRenameOutcome> RenameWithoutPromptAsync(string newName, CancellationToken cancellationToken = default)
	{
		// A cancelled rename changes nothing and reports Failed with no paths.
		if (cancellationToken.IsCancellationRequested)
			return new LibraryRenameOutcome(DocumentRelocation.Failed, Array.Empty<string>());
		if (_syncer is null)
		{
			// Without a syncer, only the name and its location change.
			Name = newName;
			return new LibraryRenameOutcome(DocumentRelocation.Relocated, Array.Empty<string>());
		}
		// The syncer renames the folder and sets Name through the callback, which also moves
		// Location.
		return await _syncer.RenameLibraryAsync(newName, name => Name = name);
	}

	public async Task<DocumentRelocation> RenamePresentationWithoutPromptAsync(DocumentCue cue, string newName, CancellationToken cancellationToken = default)
	{
		if (cancellationToken.IsCancellationRequested || !Collection.Contains(cue))
			return DocumentRelocation.Failed;
		// Only clashes with other rows count, so a row can be renamed to a different case of its
		// own name.
		if (Collection.Any(c => c != cue && string.Equals(c.Name, newName, StringComparison.OrdinalIgnoreCase)))
			return DocumentRelocation.PathCollision(newName);
		if (cue.DocumentAction?.Presentation is { } presentation)
		{
			// A loaded presentation is renamed through its model, and listeners are told through
			// CueUpdated.
			presentation.Name = newName;
			CueUpdated?.Invoke(cue);
			return DocumentRelocation.Relocated;
		}
		// An unloaded row can be renamed only through a syncer.
		var relocation = _syncer is null ? DocumentRelocation.Failed : await _syncer.RenameUnloadedAsync(cue.DocumentAction.Descriptor.ID, newName);
		// On success the row is repointed within this library's folder.
		if (relocation == DocumentRelocation.Relocated)
			UpdateBySync(cue.DocumentAction.Descriptor.ID, newName);
		return relocation;
	}

	public Task RenameUnloadedAsync(DocumentCue cue, string newName) => RenamePresentationWithoutPromptAsync(cue, newName);

	/// <summary>
	/// Example: folder L, library Songs and file Hymn give L/Songs/Hymn.pro.
	/// </summary>
	private RelativePath DocumentPathIn(string libraryName, string fileName) => new(System.IO.Path.Combine(_librariesFolder, libraryName, fileName + ".pro"));

	/// <summary>A loaded row's presentation, or an unloaded row's action, takes the document's new path.</summary>
	private static void Repoint(DocumentCue cue, RelativePath path)
	{
		// An unloaded row's action must be a DocumentAction, because the cast below requires it.
		if (cue.DocumentAction.Presentation is { } presentation)
			presentation.SourceFile = path;
		else
			((DocumentAction)cue.DocumentAction).RepointUnlinkedDocument(path);
	}

	/// <summary>Tells listeners of a row whose document changed or was renamed; its path takes a new file name.</summary>
	internal void UpdateBySync(Guid documentId, string? fileName = null)
	{
		// The first row with the document id is used. An unknown id does nothing.
		if (Collection.FirstOrDefault(c => c.DocumentAction?.Descriptor?.ID == documentId) is not { } cue)
			return;
		if (fileName is not null)
			Repoint(cue, DocumentPathIn(Name, fileName));
		CueUpdated?.Invoke(cue);
	}

	/// <summary>Takes out a cue whose document left through sync, and tells listeners.</summary>
	internal void RemoveBySync(DocumentCue cue)
	{
		// The event fires only when the cue was actually listed and removed.
		if (Collection.Remove(cue))
			PresentationRemovedBySync?.Invoke(this, cue);
	}

	/// <summary>Takes out the cue of a document that left the library folder.</summary>
	internal void RemoveBySync(Guid documentId)
	{
		if (Collection.FirstOrDefault(c => c.DocumentAction?.Descriptor?.ID == documentId) is { } cue)
			RemoveBySync(cue);
	}

	/// <summary>Lists documents found in the library folder, outside the undo history.</summary>
	internal void AddBySync(IEnumerable<DocumentCue> cues) => Insert(cues.Where(c => !Collection.Contains(c)), Collection.Count, false);

	public void DraggedFrom(IEnumerable<ProPresenterCue> items) => Remove(items.OfType<DocumentCue>(), true);

	/// <summary>
	/// Cues already listed are skipped. The rest are inserted at the index with undo.
	/// </summary>
	public void DroppedInto(IEnumerable<ProPresenterCue> items, int index, bool isCopy = false)
		=> Insert(items.OfType<DocumentCue>().Where(c => !Collection.Contains(c)), index, true);

	public int IndexOf(ProPresenterCue item) => item is DocumentCue cue ? Collection.IndexOf(cue) : -1;

	/// <summary>
	/// Reordering is recorded on this library's undo stack.
	/// </summary>
	public void MoveTo(IEnumerable<ProPresenterCue> items, int index) => Collection.MoveTo(items.OfType<DocumentCue>(), index, UndoStack);

	public void PasteInto(IEnumerable<ProPresenterCue> items, int index)
		=> Insert(items.OfType<DocumentCue>().Where(c => !Collection.Contains(c)), index, true);

	public void CutFrom(IEnumerable<ProPresenterCue> items) => Remove(items.OfType<DocumentCue>(), true);

	/// <summary>
	/// Only the syncer is disposed. The rows stay as they are.
	/// </summary>
	public void Dispose() => _syncer?.Dispose();

	private void Insert(IEnumerable<DocumentCue> cues, int index, bool userInitiated)
	{
		var undoStack = userInitiated ? UndoStack : null;
		// The whole insert is one transaction, so a multi-cue insert undoes in a single step.
		// Without an undo stack, the using block does nothing.
		using (undoStack?.Transaction(UndoActionTypes.AddLibraryItems.ToAction()))
		{
			Collection.InsertTo(cues.ToArray(), index, undoStack);
		}
	}
}
