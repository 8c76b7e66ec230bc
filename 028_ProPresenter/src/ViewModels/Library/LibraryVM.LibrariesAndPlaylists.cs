/*
 * Handles the playlist and library side of the library pane. It switches the active playlist,
 * keeps cue selection and the undo stack in step, filters the cue lists, and adds, deletes,
 * duplicates and imports items. OnActivePlaylistChanged sets _ignoreSelectionChanges while it
 * rewires handlers, the manager's active playlist or library, and the cue source, so
 * OnActiveCueChanged skips the selection changes this causes. Library deletion runs asynchronously
 * behind _isLibraryDeletionInProgress, which both delete-enabled checks read and which a finally
 * block resets. Imports create one import process per batch, and each request's completion
 * callback inserts its cue at a running index in the target playlist.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Microsoft.Web.WebView2.Wpf;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Events;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Themes;
using ProPresenter.UI.Properties;
using ProPresenter.UI.ViewModels.Library.Cue;
using ProPresenter.UI.ViewModels.Themes;
using Pro.Common;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Extensions;
using Pro.Common.IO;
using Pro.Common.Localization;
using Pro.Common.Nullability;
using Pro.DO.Application;
using Pro.PDF;
using Pro.Reporting;
using Pro.UI.Components;
using Reactive.Bindings;
using Semver;
using ProPresenter.DO.Settings;
using ProPresenter.Rendering;
using ProPresenter.UI.ViewModels.Library;
using ProPresenter.DO.Web;
using ProPresenter.ViewModels.Library;
namespace ProPresenter.ViewModels.Library {
public partial class LibraryVM : LinkedNotifyPropertyChangedBase, ILibraryVM, ISizeableTarget {
	/// <summary>
	/// The anchor is the selected cue that sits last in _cueVms, or ActiveCue when nothing is
	/// selected, and new cues go right after it. For example, if the anchor's cue is at playlist
	/// index 5, they go in at 6; with no anchor, or an anchor whose cue is not in the playlist, the
	/// index is -1. Nothing happens unless the active playlist is an ILibraryPlaylist.
	/// </summary>
	public void AddToActivePlaylist(IEnumerable<ProPresenterCue> cues) {
		var anchor = SelectedCues.OrderBy(_cueVms.IndexOf).LastOrDefault() ?? ActiveCue;
		if (ActivePlaylist is ILibraryPlaylist<ProPresenterCue> playlist) {
			var index = anchor is not null ? playlist.IndexOf(anchor.Cue) : -1;
			playlist.AddPresentationItem(cues.Select(c => c), index >= 0 ? index + 1 : -1);
		}
	}
	private void OnActivePlaylistChanged(IPlaylist<ProPresenterCue>? oldValue, IPlaylist<ProPresenterCue>? newValue) {
		// The flag is set before any rewiring, so selection changes raised below are ignored by
		// OnActiveCueChanged; it is cleared before the property notifications at the end.
		_ignoreSelectionChanges = true;
		_app.SelectedPlaylistID = newValue?.ID ?? Guid.Empty;
		OnPropertyChanged(nameof(CanAddContentItem));
		// The HasUpdates subscription moves from the old PCO playlist to the new one, so only the
		// current one raises ActivePlaylistHasUpdates.
		if (oldValue is PCOPlaylist oldPcoPlaylist) {
			oldPcoPlaylist.PropertyChanged -= ActivePCOPlaylistPropertyChanged;
		}
		if (newValue is PCOPlaylist newPcoPlaylist) {
			newPcoPlaylist.PropertyChanged += ActivePCOPlaylistPropertyChanged;
		}
		var playlist = newValue as Playlist<ProPresenterCue>;
		_manager.ActiveLibraryPlaylist = playlist;
		// When the new value is not a Playlist (including null), the manager falls back to the
		// first library; otherwise it has no active library.
		_manager.ActiveLibrary = playlist is null ? _resourceService.LibraryCollection.FirstOrDefault() : null;
		if (oldValue is Playlist<ProPresenterCue> oldPlaylist) {
			oldPlaylist.CollectionChanged -= CueCollectionChanged;
			SelectedPlaylists.Clear();
		}
		if (newValue is not null) {
			// MultiTracks playlists skip the cue source and undo stack switch, but they still
			// clear ActiveLibrary and set the item type to Cue below.
			if (newValue is Playlist<ProPresenterCue> generalPlaylist and not MultiTracksPlaylist) {
				// The filter is cleared so that text left from the previous list does not hide the
				// new playlist's cues in FilterCues.
				FilterText = string.Empty;
				ChangeCueVmsSource(generalPlaylist);
				ChangeUndoStack(Playlists?.UndoStack);
				if (_manager?.MultiTracksConsumer?.IsAuthorized ?? false) {
					RefreshUnavailableMultiTracksAuthorizations(generalPlaylist);
				}
			}
			ActiveLibrary = null;
			ActiveItemType = LibraryItemType.Cue;
			SelectedLibraries.Clear();
		} else if (ActiveLibrary is null) {
			ActiveCue = null;
			ActiveItemType = LibraryItemType.None;
			ChangeCueVmsSource(null);
			ChangeUndoStack(Playlists?.UndoStack);
		}
		RefreshActivePlaylistDocumentLeases();
		_ignoreSelectionChanges = false;
		OnPropertyChanged(nameof(ItemsCountText));
		OnPropertyChanged(nameof(ActiveItemName));
		OnPropertyChanged(nameof(DropTarget));
		OnPropertyChanged(nameof(IsPresentationAvailable));
		OnPropertyChanged(nameof(ActivePlaylistHasUpdates));
	}
	private void ActivePCOPlaylistPropertyChanged(object? sender, PropertyChangedEventArgs e) {
		if (e.PropertyName == nameof(PCOPlaylist.HasUpdates)) {
			OnPropertyChanged(nameof(ActivePlaylistHasUpdates));
		}
	}
	void RefreshActivePlaylistDocumentLeases() {
		// The hold runs without being awaited; a failure goes to the error reporter instead of
		// propagating.
		_playlistDocuments.HoldAsync(DocumentCueIds.DocumentIds(ActivePlaylist)).ExecuteAsync(e => _errorReporter.Error(e, "[{0}] Failed to hold the active playlist's documents.", nameof(LibraryVM)));
	}
	public void HoldContextMenuDocument(IProPresenterCueVM? cue) {
		// A null cue passes an empty list, so the context menu holds no documents.
		_contextMenuDocument.Hold(DocumentCueIds.DocumentIds(cue?.Cue is { } cueItem ? [cueItem] : []));
	}
	void UpdateFilteredCues() {
		// The visible and hidden views are both refreshed because FilterCues splits cues between
		// them with opposite showHidden values.
		CueCollectionView.Refresh();
		HiddenCueCollectionView.Refresh();
		OnPropertyChanged(nameof(ItemsCountText));
	}
	/// <summary>
	/// Whitespace-only filter text matches every name; otherwise the match is a case-insensitive
	/// substring. For example, "gra" keeps "Amazing Grace". A cue that passes is kept only in the
	/// view whose showHidden equals its IsHidden.
	/// </summary>
	bool FilterCues(IProPresenterCueVM? cueVM, bool showHidden) {
		if (!string.IsNullOrWhiteSpace(FilterText) && !cueVM.Cue.Name.ToLowerInvariant().Contains(FilterText.ToLowerInvariant())) {
			return false;
		}
		return showHidden == cueVM.Cue.IsHidden;
	}
	void CueCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e) {
		OnPropertyChanged(nameof(ItemsCountText));
	}
	protected void OnCueRemovedBySync(ILibrary library, DocumentCue documentRemoved) {
		// Only when the sync removes the active cue of the active library does the selection move,
		// to the following cue or else the preceding one. With five cues, removing index 2 selects
		// index 3, and removing index 4 selects index 3. In every other case, only a matching
		// manager item is cleared.
		var cueVm = _cueVms.FirstOrDefault(c => ReferenceEquals(c.Cue, documentRemoved));
		if (ReferenceEquals(ActiveLibrary, library) && cueVm is not null && ReferenceEquals(ActiveCue, cueVm)) {
			var removed = _cueVms.IndexOf(cueVm);
			ActiveCue = _cueVms.ElementAtOrDefault(removed + 1) ?? _cueVms.ElementAtOrDefault(removed - 1);
			SelectedCues.Remove(cueVm);
			if (ActiveCue is not null && !SelectedCues.Contains(ActiveCue)) {
				SelectedCues.Add(ActiveCue);
			}
		} else if (ReferenceEquals(_manager.ActivePlaylistItem, documentRemoved)) {
			_manager.ActivePlaylistItem = null;
		}
	}
	/// <summary>
	/// An existing view model is reused when it wraps the same cue instance, so a cue never gets
	/// two view models in _cueVms.
	/// </summary>
	IProPresenterCueVM FindOrCreateCueVM(ProPresenterCue cue)
		=> _cueVms.FirstOrDefault(c => ReferenceEquals(c.Cue, cue)) ?? _cueVmFactory.Create(cue);
	void OnActiveCueChanged(IProPresenterCueVM? newValue) {
		if (_ignoreSelectionChanges) {
			return;
		}
		// Only a general Playlist is pushed to the library service; other playlist kinds leave it
		// unchanged.
		if (ActivePlaylist is Playlist<ProPresenterCue> playlist) {
			_libraryService.ActivePlaylist = playlist;
		}
		_manager.ActivePlaylistItem = newValue?.Cue;
		_app.SelectedCueID = newValue?.Cue.ID ?? Guid.Empty;
		if (ActivePlaylist is not null) {
			ChangeUndoStack(Playlists?.UndoStack);
		}
		// The reflow target is reset on every active cue change, so it never refers to a
		// previously active cue.
		ReflowTargetCue = null;
		UseContextMenuReflowTarget = false;
		if (_manager?.MultiTracksConsumer?.IsAuthorized ?? false) {
			if (newValue?.Cue as IDocumentCue is { } documentCue) {
				RefreshUnavailableMultiTracksAuthorization(documentCue);
			}
		}
	}
	void RefreshUnavailableMultiTracksAuthorizations(IEnumerable<ProPresenterCue> cues) {
		// Presentations are de-duplicated by ID so each is refreshed once, and only unavailable
		// MultiTracks extensions are refreshed. ToArray materialises the list before any refresh
		// call runs.
		cues.OfType<IDocumentCue>()
		    .Select(d => d.DocumentAction?.Presentation)
		    .NotNull()
		    .Distinct(p => p.ID)
		    .Select(p => p.Extension)
		    .OfType<MultiTracksPresentationExtension>()
		    .Where(e => !e.IsAvailable)
		    .ToArray()
		    .ForEach(e => _manager.MultiTracksConsumer.RefreshAuthorization(e, false));
	}
	void RefreshUnavailableMultiTracksAuthorization(IDocumentCue documentCue) {
		if (documentCue?.DocumentAction?.Presentation?.Extension is MultiTracksPresentationExtension { IsAvailable: false } extension) {
			_manager.MultiTracksConsumer.RefreshAuthorization(extension, false);
		}
	}
	private static void AddToPlaylist(DocumentCue documentCue, IPlaylist<ProPresenterCue> playlist) {
		(playlist as GeneralPlaylist)?.AddPresentationItem((DocumentCue)documentCue.Clone(), -1);
	}
	void AddToSelectedPlaylist(DocumentCue documentCue) {
		// A general playlist takes precedence over a PCO one; with neither active, the user is
		// prompted instead.
		if (ActiveGeneralPlaylist is not null) {
			ActiveGeneralPlaylist.AddPresentationItem((DocumentCue)documentCue.Clone(), -1);
		} else if (ActivePCOPlaylist is not null) {
			ActivePCOPlaylist.AddPresentationItem((DocumentCue)documentCue.Clone(), -1);
		} else {
			_prompt.ShowNoPlaylistSelected();
		}
	}
	void ApplyTemplateMediaActionOnNewCue(SlideCue newCue, CustomPresentation presentation) {
		if (_applyTemplateMediaAction) {
			TemplateHelper.ApplyTemplateMediaAction(newCue, presentation.ActiveTemplate);
		}
	}
	void OnAddNewLibraryCommand() {
		RenameNextItem = true;

		ActiveLibrary = Libraries.Add(_localization.Get("LIBRARY_PLAYLIST_NEW_LIBRARY_name"));
	}
	bool CanDeleteSelectedLibraries() {
		// At least one library must remain, so deletion needs more than one library and is blocked
		// while another deletion is running.
		return !_isLibraryDeletionInProgress && Libraries.Count > 1 && SelectedLibraries.Any();
	}
	bool CanDeleteActiveLibrary() {
		return !_isLibraryDeletionInProgress && Libraries.Count > 1 && ActiveLibrary is not null;
	}
	async Task OnDeleteLibraryCommandAsync(IReadOnlyCollection<ILibrary> libraries) {
		// These early returns happen before the flag is set, so they leave the commands' enabled
		// state untouched.
		if (_isLibraryDeletionInProgress || libraries.Count == 0) {
			return;
		}
		if (!_prompt.ConfirmDeleteLibraries()) {
			return;
		}
		var selected = libraries.Distinct().ToArray();
		// The snapshot is taken before deletion. firstSelectedIndex is the lowest position of any
		// selected library in it, or 0 when none is found.
		var before = Libraries.ToArray();
		var firstSelectedIndex = selected.Select(library => Array.IndexOf(before, library)).Where(index => index >= 0).DefaultIfEmpty().Min();
		var activeCue = ActiveCue?.Cue;
		// This is checked before deletion, while the selected libraries still hold their cues.
		var activeCueWasDeleted = activeCue is not null && selected.Any(library => library.Contains(activeCue));
		_isLibraryDeletionInProgress = true;
		NotifyLibraryDeletionCanExecuteChanged();
		try {
			await _libraryDeletionService.DeleteLibrariesAsync(selected, operationId: Guid.NewGuid());
			var remainingLibraries = before.Where(library => !selected.Contains(library)).ToArray();
			// The library now at the first deleted position is chosen, clamped to the last
			// survivor. For example, with A, B, C, D, deleting B and C gives index 1 of [A, D],
			// which is D; deleting C and D clamps 2 to 1, which is B.
			var nextIndex = Math.Clamp(firstSelectedIndex, 0, Math.Max(0, remainingLibraries.Length - 1));
			var nextLibrary = remainingLibraries.ElementAtOrDefault(nextIndex);
			// A survivor from the snapshot that is no longer in Libraries is replaced with the
			// first library.
			if (nextLibrary is not null && !Libraries.Contains(nextLibrary)) {
				nextLibrary = Libraries.FirstOrDefault();
			}
			if (activeCueWasDeleted) {
				ActiveCue = null;
				_manager.ActiveLibrary = null;
			}
			SelectedLibraries.Clear();
			ActiveLibrary = nextLibrary ?? Libraries.FirstOrDefault();
			if (ActiveLibrary is not null) {
				SelectedLibraries.Add(ActiveLibrary);
			}
		} catch (Exception ex) {
			_logger.Error("Core-authoritative library deletion failed: {0}", ex);
			_prompt.ShowLibraryDeletionFailed();
		} finally {
			// Whether deletion succeeds or fails, the flag is reset and both delete commands
			// re-query CanExecute.
			_isLibraryDeletionInProgress = false;
			NotifyLibraryDeletionCanExecuteChanged();
		}
	}
	void NotifyLibraryDeletionCanExecuteChanged() {
		_deleteLibraryCommand.NotifyCanExecuteChanged();
		_deleteActiveLibraryCommand.NotifyCanExecuteChanged();
	}
	void OnDeletePlaylistCommand(IEnumerable<IPlaylist<ProPresenterCue>> playlists) {
		// All removals share one commit, so a single undo restores every removed playlist.
		Playlists.UndoStack?.BeginCommit(UndoActionTypes.RemovePlaylist.ToAction());
		// The sequence is copied first, so the loop does not enumerate a collection that the
		// removals may change.
		foreach (var playlist in playlists.ToArray()) {
			if (ActiveCue is not null) {
				if ((playlist as Playlist<ProPresenterCue>)?.Contains(ActiveCue.Cue) ?? false) {
					ActiveCue = null;
				}
			}

			// Top-level playlists are removed from Playlists and nested ones from their
			// GroupPlaylist parent; any other parent type is left alone.
			if (playlist.Parent is null) {
				Playlists.RemovePlaylist(playlist);
			} else if (playlist.Parent is GroupPlaylist<ProPresenterCue> group) {
				group.RemoveChild(playlist);
			}
		}
		Playlists.UndoStack?.EndCommit();
		ChangeUndoStack(Playlists?.UndoStack);
	}

	void OnDuplicatePlaylistCommand(IEnumerable<IPlaylist<ProPresenterCue>> playlists) {
		Playlists.Duplicate(playlists);
		ChangeUndoStack(Playlists?.UndoStack);
	}

	void OnDropFilesCommand(ProPresenter.UI.LibraryView.DropFilesCommandParameters parameter) {
		ImportFiles(parameter, false);
	}

	void ImportFiles(ProPresenter.UI.LibraryView.DropFilesCommandParameters parameter, bool selectImported) {
		// When the drop target is not a Playlist, the active playlist is used.
		var targetPlaylist = parameter.TargetPlaylist as Playlist<ProPresenterCue> ?? ActivePlaylist!;
		int index = parameter.DropIndex;
		if (parameter.RemoteFile != null) {
			// A remote file is downloaded first, and its import runs in the download callback with
			// the same drop index.
			parameter.RemoteFile.DownloadFile(file => ImportDownloadedRemoteFile(targetPlaylist, index, file, selectImported));
		} else {
			parameter.Filenames.ThrowWhenNull();
			var requests = parameter.Filenames.Select(f => new FileImportRequest(f)).ToArray();
			ImportFiles(targetPlaylist, requests, index, selectImported);
		}
	}

	void ImportDownloadedRemoteFile(IPlaylist<ProPresenterCue> targetPlaylist, int index, System.IO.FileInfo file, bool selectImported)
		=> ImportFiles(targetPlaylist, new[] { new FileImportRequest(file.FullName) }, index, selectImported);

	/// <summary>
	/// Imports the files and places what they bring in into the target playlist in arrival order, from the drop index;
	/// with no drop index (below zero) from a block reserved where the operator is pointing. With no playlist to
	/// place them in, the import asks for the library and playlist itself.
	/// </summary>
	void ImportFiles(IPlaylist<ProPresenterCue> target, FileImportRequest[] requests, int index, bool selectImported) {
		if (target is not Playlist<ProPresenterCue> targetPlaylist) {
			ImportFile(requests);
			return;
		}
		bool reserved = index < 0;
		// next is the running insertion position shared by every callback. For example, a drop at
		// 4 with three files places cues at 4, 5 and 6 in completion order.
		int next = reserved ? ReserveImportIndices(targetPlaylist, requests.Length) : index;
		int outstanding = requests.Length;
		var process = _importProcessFactory.Create(requests);
		foreach (var request in requests) {
			// The cue is placed here, so the process does not append it to its selected playlist as well.
			request.ShouldAddItemToPlaylist = false;
			request.CompleteCallback = imported => {
				// Imported media becomes a new media cue. A presentation is looked up by name,
				// case-insensitively, in the process's selected library or the active library, and
				// then cloned. Any other result yields no cue.
				ProPresenterCue? cue = imported switch {
					ProPresenter.DO.Import.ImportedMedia { Created: { } media } => _cueFactory.CreateMediaCue(media),
					ProPresenter.DO.Import.ImportedPresentation presentation => (process.SelectedLibrary ?? ActiveLibrary)?
						.FirstOrDefault(c => string.Equals(c.Name, presentation.Name, StringComparison.OrdinalIgnoreCase))?.Clone() as ProPresenterCue,
					_ => null,
				};
				if (cue is not null) {
					// Clamping to the current count keeps the insert valid if the playlist shrank
					// meanwhile: next 7 with five items inserts at 5.
					targetPlaylist.InsertItem(cue, index: Math.Min(next++, targetPlaylist.Count()));
					if (selectImported) {
						SelectAddedCue(cue);
					}
				}
				// Every completed request counts down, including those that produced no cue, so
				// what remains at ImportComplete is the requests that never completed.
				outstanding--;
				if (reserved) {
					ImportedOneOfTheReserved();
				}
			};
		}
		// Places the import never filled (cancelled or failed requests) are given back, on the thread the items were placed on.
		process.ImportComplete += _ => _uiDispatcher.Invoke(() => {
			// For example, with three places reserved and two completed, one place is released.
			if (reserved && outstanding > 0) {
				ReleaseCancelledReservation(outstanding);
			}
		});
		process.StartImport();
	}

	/// <summary>
	/// Asks for media files and imports them into the active general playlist where the operator is pointing.
	/// </summary>
	void OnAddNewMediaItemCommand() {
		// Nothing is imported without a general playlist, or when the file dialog is cancelled or
		// returns no files.
		if (ActiveGeneralPlaylist is null || !_fileSelectorService.SelectFiles(out string[] files, _fileFilterProvider.MediaFileFilter) || files.Length == 0) {
			return;
		}
		// An index of -1 takes a reserved block of places, and true selects each imported cue.
		ImportFiles(ActiveGeneralPlaylist, files.Select(f => new FileImportRequest(f)).ToArray(), -1, true);
	}

	void OnDropPresentationsCommand((IEnumerable<IDocumentCueVM> cues, int libraryIndex, bool copy) p) {
		var (cues, libraryIndex, copy) = p;
		// An out-of-range libraryIndex passes a null library to MoveToLibrary.
		MoveToLibrary(Libraries.ElementAtOrDefault(libraryIndex), copy, cues.Select(c => c.Cue));
	}
}
}
