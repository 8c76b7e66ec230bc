/*
 * Declares one library of presentations: an observable collection of DocumentCue items that also
 * supports cut, paste and drag-drop of ProPresenterCue, and has an identity, property-change
 * notification and disposal. Adding, moving, removing and renaming each come in several forms.
 * Some take userInitiated or isReversible flags, some are WithoutPrompt or WithoutUndo variants
 * that return an outcome object, and some act on unloaded presentations. Publishing is split
 * across two members: PublishWithoutUndoAsync returns a LibraryPublication, and
 * RecordPublishedUndo takes a DocumentCue and the same userInitiated, observeErrors and
 * validateState arguments. Events report cue updates and presentations removed by sync.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.DO.Storage;
using Pro.DO.Triggering;
using Pro.Entity.Merged.Factory;
using Pro.Entity.Persistence;
using Pro.SerializationInterop.RVProtoData;
using Cue = Pro.DO.Triggering.Cue;
using Action = System.Action;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.Librarian
{
	public interface ILibrary : IImmutableObservableCollection<DocumentCue>,
		IDragDropCollection<ProPresenterCue>,
		ICutPasteCollection<ProPresenterCue>,
		ICutCollection<ProPresenterCue>,
		IIdentifiable,
		INotifyPropertyChanged,
		IDisposable
	{
		string Name { get; }
		RelativePath Location { get; }
		UndoStack UndoStack { get; }
		IList<DocumentCue> SortedItems { get; }
		bool IsRowWithoutPresentation(DocumentCue cue);

		event Action<Cue> CueUpdated;
		event Action<ILibrary, DocumentCue> PresentationRemovedBySync;

		Task AddAsync(DocumentCue cue, bool userInitiated);
		Task AddAsync(IEnumerable<DocumentCue> cues, bool userInitiated);
		Task<DocumentCue> AddAsync(IPresentation presentation, bool userInitiated);
		Task<(DocumentCue Cue, InitialPublicationOutcome Outcome)> AddAndPublishAsync(IPresentation presentation, bool userInitiated);

		/// <summary>
		/// observeErrors receives a document Guid and an error callback and returns an IDisposable.
		/// validateState is a caller-supplied action. The cancellation token is required, and
		/// failIfNameChanges defaults to false.
		/// </summary>
		Task<LibraryPublication> PublishWithoutUndoAsync(IPresentation presentation, bool userInitiated, Func<Guid, Action<Exception>, IDisposable> observeErrors, Action validateState, System.Threading.CancellationToken cancellationToken, bool failIfNameChanges = false);
		void RecordPublishedUndo(DocumentCue cue, bool userInitiated, Func<Guid, Action<Exception>, IDisposable> observeErrors, Action validateState);
		Task PasteIntoAsync(IEnumerable<ProPresenterCue> items);
		ObjectBinder<Library, Pro.Entity.ILibrary> Bind(Pro.Entity.ILibrary entity);
		void CommitAllInWriteQueue();
		bool DoesPresentationExist(string name);
		IPresentationLoadData GetPresentationLoadData(IPresentation presentation);

		Task<bool> MoveToAsync(DocumentCue cue, ILibrary target);
		/// <summary>
		/// Unlike the two-argument overload, this one carries a requested name and a
		/// LibraryMoveOrigin (User, Undo, Redo or Unattended).
		/// </summary>
		Task<bool> MoveToAsync(DocumentCue cue, ILibrary target, string requestedName, LibraryMoveOrigin origin);
		/// <summary>
		/// allowNewVersion has no default here, and the result is a DocumentRelocation rather than
		/// a bool.
		/// </summary>
		Task<DocumentRelocation> MoveWithoutPromptAsync(DocumentCue cue, ILibrary target, bool allowNewVersion);
		/// <summary>
		/// All four removal members default isReversible to false, unlike the label, macro and live
		/// video collections where it defaults to true. Undo recording has to be requested
		/// explicitly.
		/// </summary>
		void Remove(IEnumerable<DocumentCue> cues, bool isReversible = false);
		void Remove(DocumentCue cue, bool isReversible = false);
		Task<bool> RemoveAsync(IEnumerable<DocumentCue> cues, bool isReversible = false);
		Task<bool> RemoveAsync(DocumentCue cue, bool isReversible = false);
		Task RenameAsync(string newName);
		Task<LibraryRenameOutcome> RenameWithoutPromptAsync(string newName, System.Threading.CancellationToken cancellationToken = default);
		Task<DocumentRelocation> RenamePresentationWithoutPromptAsync(DocumentCue cue, string newName, System.Threading.CancellationToken cancellationToken = default);
		Task RenameUnloadedAsync(DocumentCue cue, string newName);
	}
}
