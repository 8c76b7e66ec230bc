/*
 * Runs the library view's cue commands: showing a presentation in its library, moving or copying
 * cues between libraries, adding to playlists, importing dropped files, copying, pasting,
 * duplicating and deleting cues, applying templates, picking arrangements and triggering media.
 * Most commands read the selection from SelectedCues, order it by position in _cueVms, and then
 * act on ActiveLibrary or ActivePlaylist. Library and playlist changes point undo at the matching
 * stack through ChangeUndoStack. Paste and template commands first acquire resident handles for
 * every document; if any document is unavailable they show an alert and stop, and otherwise they
 * keep the handles until the work ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Nullability;
using Pro.Localization.Services;
using Pro.SerializationInterop;
using Pro.UI.DialogService;
using ProPresenter.Controller;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Media;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Themes;
using ProPresenter.UI;
using ProPresenter.UI.LibraryView;
using ProPresenter.UI.ViewModels.Library;
using ProPresenter.UI.ViewModels.Library.Cue;

namespace ProPresenter.ViewModels.Library
{
    // Alias for our own use to reduce confusion.
    using ILibraryCollection = DO.Librarian.ILibraryCollection;
    // Alias for our own use to reduce confusion.
    using ILibrary = DO.Librarian.ILibrary;

    public partial class LibraryVM : LinkedNotifyPropertyChangedBase, ILibraryVM, ISizeableTarget
    {
        /// <summary>
        /// Only document cues are handled; the presentation is found by its source file, and if no
        /// view model in _cueVms wraps the found cue, ActiveCue becomes null.
        /// </summary>
        private void OnShowInLibraryCommand(IProPresenterCueVM cueVM)
        {
            if (cueVM is IDocumentCueVM documentCueVM)
            {
                DocumentCue? documentCue = Libraries.FindDocument(documentCueVM.Document.DocumentAction.Presentation?.SourceFile, out var library);
                if (library == null || documentCue == null) return;
                ActiveLibrary = library;
                ActiveCue = _cueVms.FirstOrDefault(c => c.Cue == documentCue);
            }
        }

        private void OnMoveToLibraryCommand(ILibrary library)
        {
            MoveToLibrary(library, isCopying: false);
        }

        private void OnAddToLibraryCommand(ILibrary library)
        {
            MoveToLibrary(library, isCopying: true);
        }

        /// <summary>
        /// A null library or an empty move list returns early; the move task is discarded, so the
        /// command returns before the move finishes.
        /// </summary>
        private void MoveToLibrary(ILibrary library, bool isCopying, IEnumerable<ProPresenterCue>? cues = null)
        {
            if (library == null) return;
            List<(DocumentCue cue, bool overwrite)> moves = ResolveMoves(library, cues);
            if (moves.Count == 0) return;
            ChangeUndoStack(Libraries.UndoStack);
            _ = Libraries.MoveToAsync(ActiveLibrary, library, moves, isCopying).ExecuteAsync();
        }

        /// <summary>
        /// Builds (cue, overwrite) pairs; cues whose name is free are added with overwrite false
        /// without asking.
        /// </summary>
        private List<(DocumentCue cue, bool overwrite)> ResolveMoves(ILibrary library, IEnumerable<ProPresenterCue>? cues)
        {
            List<(DocumentCue, bool)> moves = new List<(DocumentCue, bool)>();
            bool overwriteAll = false;
            bool skipAll = false;
            bool overwriteAllValue = false;
            // A null cues argument means the current selection, copied into a collection at this
            // point.
            IEnumerable<ProPresenterCue> resolved = cues ?? [.. SelectedCues.Select(c => c.Cue)];
            foreach (DocumentCue cue in resolved.OfType<DocumentCue>())
            {
                if (!library.Any(d => d.Name == cue.Name) && !library.DoesPresentationExist(cue.Name))
                {
                    moves.Add((cue, false));
                    continue;
                }
                // Each conflict asks the user until an answer sets overwriteAll; later conflicting
                // cues then reuse the last skipAll and overwriteAllValue without asking.
                if (!overwriteAll)
                {
                    ImportHelper.ResolveConflict(cue.Name, library.Location, out overwriteAll, out skipAll, out overwriteAllValue,
                        out var cancel);
                    // Cancel returns the moves gathered so far: with cues A (free) and B
                    // (conflict, cancelled), the result is only (A, false).
                    if (cancel)
                        return moves;
                }
                if (!skipAll)
                {
                    moves.Add((cue, overwriteAllValue));
                }
            }
            return moves;
        }

        private void OnAddToPlaylistCommand(Playlist<ProPresenterCue> playlist)
        {
            // Cues are added in view order and cloned, so the playlist gets copies; a null
            // playlist does nothing.
            playlist?.AddItems(SelectedCues.OrderBy(c => _cueVms.IndexOf(c)).Select(c => c.Cue).CloneItems());
        }

        private void OnDropPlaylistFilesCommand(DropFilesCommandParameters parameters)
        {
            // A remote file is downloaded first, and the import runs in the download callback.
            if (parameters.RemoteFile != null)
            {
                parameters.RemoteFile.DownloadFile((DownloadedFile) =>
                {
                    ImportFile(new[] { new FileImportRequest(DownloadedFile.FullName) });
                });
            }
            else
            {
                // Without a remote file, Filenames is required and null throws.
                parameters.Filenames.ThrowWhenNull(name: "parameters.Filenames");
                ImportFile(parameters.Filenames.Select(f => new FileImportRequest(f)).ToArray());
            }
        }

        /// <summary>
        /// Starts an import of the files; the import asks for the library and playlist, and OnImportCompleted
        /// selects and places what it brought in.
        /// </summary>
        private void ImportFile(FileImportRequest[] requests) => _importProcessFactory.Create(requests).StartImport();

        private void OnCopyCuesCommand()
        {
            // Unlinked PCO cues are left out, and the rest keep their on-screen order.
            IOrderedEnumerable<IProPresenterCueVM> cueVMs = SelectedCues.Where(c => c.Cue is not PCOCueBase pcoCue || pcoCue.IsLinked)
                .OrderBy(_cueVms.IndexOf);
            // A PCO cue is copied as its document cue, then media cue, then header cue, whichever
            // converts first; any other cue is copied unchanged.
            static ProPresenterCue sanitizeCue(IProPresenterCueVM cueVM)
            {
                if (cueVM.Cue is PCOCueBase pcoCue)
                {
                    if (pcoCue.DocumentAction?.ToCue() is DocumentCue dc) return dc;
                    if (pcoCue.MediaAction?.ToCue(true) is MediaCue mc) return mc;
                    if (pcoCue is IHeaderCue headerCue && headerCue.HeaderAction.ToCue() is HeaderCue hc) return hc;
                }
                return cueVM.Cue;
            }
            ClipboardManagerHelper.CopyFromCollection(cueVMs.Select(sanitizeCue));
        }

        private async Task OnPasteCuesCommandAsync()
        {
            // Insertion point just after the lowest selected row: rows 2 and 5 give 6, and no
            // selection gives 0. Only the playlist paste uses it.
            int maxIndex = SelectedCues.Any() ? SelectedCues.Max(_cueVms.IndexOf) + 1 : 0;
            // A library takes precedence; the playlist is used only when no library is active.
            if (ActiveLibrary != null)
            {
                await PasteIntoLibraryAsync(ActiveLibrary);
            }
            else if (ActivePlaylist is Playlist<ProPresenterCue> playlist)
            {
                ClipboardManagerHelper.PasteIntoCollection<Playlist<ProPresenterCue>, ProPresenterCue>(playlist, maxIndex);
            }
        }

        private async Task PasteIntoLibraryAsync(ILibrary library)
        {
            // Get the DocumentCues to be pasted.
            // For PCO cues, we want the Document Action not the PCOCue.
            // If the selected cue came from one of the libraries, reuse it rather
            // than creating a new one. Avoids some issues with name
            // generation and collisions in the case of PCO cues.
            DocumentCue[] pasteable = ClipboardManagerHelper.GetPasteableItems<ProPresenterCue>().OfType<DocumentCue>()
                .Select(cue => FindRow(cue.DocumentAction.Descriptor.ID) ?? cue)
                .ToArray();
            // AcquireAllResident returns null when any document can't be made resident, and the
            // unavailable ones are then listed for the user.
            if (pasteable.Length == 0) return;
            IReadOnlyList<ResidentDocument>? handles = DocumentResidency.AcquireAllResident(_documentLifecycle,
                pasteable.Select(r => r.DocumentAction), out var unavailable);

            if (handles is null)
            {
                ShowPresentationsUnavailable(unavailable);
                return;
            }

            using CompositeDisposable leases = new(handles);
            ChangeUndoStack(Libraries.UndoStack);
            // The leases stay held until this await completes, because the using scope ends with
            // the method.
            await library.PasteIntoAsync(pasteable);
        }

        private async Task OnDuplicateCuesCommandAsync()
        {
            // Duplicate goes through the clipboard, replacing its contents, and pastes after the
            // selection.
            OnCopyCuesCommand();
            await OnPasteCuesCommandAsync();
        }

        private async Task OnDeleteCuesCommandAsync()
        {
            // Clear cues are never deleted.
            IProPresenterCueVM[] selectedCues = SelectedCues.Where(c => c.Cue.Type != CueType.Clear).ToArray();
            if (selectedCues.Length == 0) return;
            // Row above the topmost deleted cue: topmost at 3 gives 2; at 0 gives -1, where
            // ElementAtOrDefault yields null and the first row is used instead.
            var first = selectedCues.Min(c => _cueVms.IndexOf(c)) - 1;
            // If we're in a playlist, simple. Otherwise, confirm intention.
            if (ActivePlaylist is Playlist<ProPresenterCue> playlist)
            {
                // Playlist removal needs no confirmation.
                playlist.RemoveItems(selectedCues.Select(c => c.Cue).ToList(), true);
                ChangeUndoStack(Playlists?.UndoStack);
            }
            else if (!_prompt.ConfirmDeletePresentation(selectedCues.Select(c => c.Cue.Name).ToArray()))
            {
                return;
            }
            else
            {
                // A missing library or a false result from RemoveAsync shows a failure and leaves
                // the selection unchanged.
                if (ActiveLibrary == null || !await ActiveLibrary.RemoveAsync(selectedCues.Select(c => c.Cue).OfType<DocumentCue>().ToArray()))
                {
                    _prompt.ShowPresentationDeletionFailed();
                    return;
                }
                ChangeUndoStack(Libraries.UndoStack);
            }
            // Selection collapses to the single new active cue, or is emptied if the list is
            // empty.
            ActiveCue = _cueVms.ElementAtOrDefault(first) ?? _cueVms.FirstOrDefault();
            SelectedCues.Clear();
            if (ActiveCue != null) SelectedCues.Add(ActiveCue);
        }

        private void SelectTemplateCommandExecuted(TemplateSlide template)
        {
            // Cues without a document action are dropped before acquiring.
            IReadOnlyList<ResidentDocument>? handles = DocumentResidency.AcquireAllResident(_documentLifecycle,
                SelectedActiveCues.Select(c => c.DocumentAction).NotNull(), out var unavailable);
            if (handles is null)
            {
                ShowPresentationsUnavailable(unavailable);
                return;
            }
            using CompositeDisposable _ = new(handles);
            // Only custom presentations among the acquired documents receive the template.
            TemplateHelper.AssignTemplateToSelectedPresentation(template,
                handles.Select(r => r.Presentation).OfType<CustomPresentation>().ToArray(), _applyTemplateMediaAction);
        }

        private DocumentCue? FindRow(Guid documentId)
        {
            // Searches every library and returns the first row whose descriptor ID matches, or
            // null.
            return Libraries.SelectMany(library => library).FirstOrDefault(row => row.DocumentAction.Descriptor.ID == documentId);
        }

        private void ShowPresentationsUnavailable(IEnumerable<IDocumentAction> unavailable)
        {
            // The alert lists unavailable presentation names one per line.
            _messageDialogService.ShowAlert(
                    _localization.Get("LIBRARY_SELECTED_PRESENTATIONS_UNAVAILABLE_message"),
                    _localization.Get("LIBRARY_SELECTED_PRESENTATIONS_UNAVAILABLE_info",
                        string.Join(Environment.NewLine, unavailable.Select(a => a.Descriptor.Name))));
        }

        private void OnSelectArrangementCommand(Arrangement arrangement)
        {
            // Applies only when the selected cue is a document cue with a document action.
            if (SelectedCue is IDocumentCueVM documentCueVM && documentCueVM.DocumentAction != null)
                documentCueVM.DocumentAction.ActiveArrangement = arrangement;
        }

        private void OnTriggerMediaItemCommand(MediaCue mediaCue)
        {
            // Media is triggered only from a playlist; otherwise the command does nothing.
            if (ActivePlaylist is not Playlist<ProPresenterCue> playlist) return;
            // Audio goes to the audio trigger; every other type, including a cue with no media
            // action, is triggered as a background.
            if (mediaCue.MediaAction?.Media.MediaType == MediaType.Audio)
            {
                _service.TriggerAudio(mediaCue, playlist);
            }
            else
            {
                _service.TriggerBackground(mediaCue, playlist);
            }
        }
    }
}
