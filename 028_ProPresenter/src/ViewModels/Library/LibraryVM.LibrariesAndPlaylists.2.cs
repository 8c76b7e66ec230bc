/*
 * Runs the library view model's library and playlist commands: adding and deleting libraries,
 * deleting and duplicating playlists, importing dropped files, moving or copying presentation cues
 * between libraries, and copying and pasting cues. Library deletion is asynchronous and guarded by
 * a flag that disables both delete commands while it runs, then picks a neighbouring library to
 * activate. A dropped remote file is downloaded, wrapped in an import request and passed to an
 * import-progress prompt, whose callback adds the result to the active library and then decides
 * which playlist may receive it. Moves first settle name conflicts through a prompt, then hand the
 * list to the libraries collection after making its undo stack current.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Nullability;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Themes;
using ProPresenter.UI;
using ProPresenter.UI.LibraryView;
using ProPresenter.UI.ViewModels.Library;
using ProPresenter.UI.ViewModels.Library.Cue;

namespace ProPresenter.ViewModels.Library;

public partial class LibraryVM : LinkedNotifyPropertyChangedBase, ILibraryVM, ISizeableTarget
{
    private void RefreshUnavailableMultiTracksAuthorization(IDocumentCue documentCue)
    {
        // Authorization is refreshed only for a MultiTracks extension that is currently
        // unavailable; a null anywhere in the chain, or another extension type, does nothing.
        if (documentCue?.DocumentAction?.Presentation?.Extension is MultiTracksPresentationExtension multiTracksExtension && !multiTracksExtension.IsAvailable)
        {
            _manager.MultiTracksConsumer.RefreshAuthorization(multiTracksExtension);
        }
    }

    /// <summary>
    /// The cue is cloned so the playlist gets its own item; a playlist that is not a
    /// GeneralPlaylist is silently ignored.
    /// </summary>
    private static void AddToPlaylist(
        DocumentCue documentCue,
        IPlaylist<ProPresenterCue> playlist)
    {
        (playlist as GeneralPlaylist)?.AddPresentationItem((ProPresenterCue)((Pro.DO.Triggering.Cue)documentCue).Clone());
    }

    /// <summary>
    /// The active general playlist wins over the active PCO playlist; with neither set, the user is
    /// told no playlist is selected.
    /// </summary>
    private void AddToSelectedPlaylist(DocumentCue documentCue)
    {
        if (ActiveGeneralPlaylist != null)
        {
            ActiveGeneralPlaylist.AddPresentationItem((ProPresenterCue)((Pro.DO.Triggering.Cue)documentCue).Clone());
        }
        else if (ActivePCOPlaylist != null)
        {
            ActivePCOPlaylist.AddPresentationItem((DocumentCue)((Pro.DO.Triggering.Cue)documentCue).Clone());
        }
        else
        {
            _prompt.ShowNoPlaylistSelected();
        }
    }

    /// <summary>
    /// Applies the template's slide media action on the new cue if ApplyTemplateMediaAction is true.
    /// </summary>
    /// <param name="newCue">The new SlideCue.</param>
    /// <param name="presentation">The presentation associated with the new cue.</param>
    private void ApplyTemplateMediaActionOnNewCue(SlideCue newCue, CustomPresentation presentation)
    {
        if (_applyTemplateMediaAction)
        {
            TemplateHelper.ApplyTemplateMediaAction(newCue, presentation.ActiveTemplate);
        }
    }

    /// <summary>
    /// Called when [add new library command]. Adds a new library with proposed name and sets ActiveLibrary to new library.
    /// </summary>
    private void OnAddNewLibraryCommand()
    {
        // Set before the new library is added and made active, so the flag is already in place
        // when those changes are observed.
        RenameNextItem = true;
        ActiveLibrary = Libraries.Add(_localization.Get("LIBRARY_PLAYLIST_NEW_LIBRARY_name"));
    }

    /// <summary>
    /// At least two libraries must exist so one always remains, and nothing may be deleted while a
    /// deletion is running; with a single library this is false whatever is selected.
    /// </summary>
    private bool CanDeleteSelectedLibraries()
    {
        return !_isLibraryDeletionInProgress
               && Libraries.Count > 1
               && SelectedLibraries.Any();
    }

    /// <summary>
    /// Same rule as for selected libraries, applied to the active library.
    /// </summary>
    private bool CanDeleteActiveLibrary()
    {
        return !_isLibraryDeletionInProgress
               && Libraries.Count > 1
               && ActiveLibrary != null;
    }

    /// <summary>
    /// The in-progress flag is checked again here because the command may be invoked directly; an
    /// empty collection or a declined confirmation returns with no change.
    /// </summary>
    private async Task OnDeleteLibraryCommandAsync(IReadOnlyCollection<ILibrary> libraries)
    {
        if (_isLibraryDeletionInProgress || libraries.Count == 0 || !_prompt.ConfirmDeleteLibraries())
        {
            return;
        }

        // Duplicates are dropped so the deletion service sees each library once.
        var selected = libraries.Distinct().ToArray();
        // Snapshot of the order before deletion, used afterwards to choose a neighbour.
        var before = Libraries.ToArray();
        // Lowest position of any selected library, or 0 when none is found; deleting positions 2
        // and 4 of [A,B,C,D,E] gives 2.
        var firstSelectedIndex = selected
            .Select(library => Array.IndexOf(before, library))
            .Where(index => index >= 0)
            .DefaultIfEmpty(0)
            .Min();
        // Captured before deletion, while the cue's library still exists to be tested.
        var activeCue = ActiveCue?.Cue;
        var activeCueWasDeleted = activeCue != null && selected.Any(library => library.Contains(activeCue));

        // Set and announced before the await so both delete commands report they cannot execute
        // while the service runs.
        _isLibraryDeletionInProgress = true;
        NotifyLibraryDeletionCanExecuteChanged();

        try
        {
            await _libraryDeletionService.DeleteLibrariesAsync(selected, Guid.NewGuid());

            // Built from the snapshot, so the next library keeps its old relative position.
            var remaining = before.Where(library => !selected.Contains(library)).ToArray();
            // For [A,B,C,D,E] with C and E deleted, remaining is [A,B,D] and index 2 stays 2,
            // giving D, the library after the first deleted one; with nothing left the upper bound
            // is 0 and the lookup yields null.
            var fallbackIndex = Math.Clamp(firstSelectedIndex, 0, Math.Max(0, remaining.Length - 1));
            var nextActiveLibrary = remaining.ElementAtOrDefault(fallbackIndex);

            // If the live collection changed during the await, a candidate that is no longer in it
            // falls back to the first live library.
            if (nextActiveLibrary != null && !Libraries.Contains(nextActiveLibrary))
            {
                nextActiveLibrary = Libraries.FirstOrDefault();
            }

            // The active cue and the manager's active library are cleared only when that cue lived
            // in a deleted library.
            if (activeCueWasDeleted)
            {
                ActiveCue = null;
                _manager.ActiveLibrary = null;
            }

            // The selection ends up holding only the new active library, or stays empty when no
            // library exists.
            SelectedLibraries.Clear();
            ActiveLibrary = nextActiveLibrary ?? Libraries.FirstOrDefault();

            if (ActiveLibrary != null)
            {
                SelectedLibraries.Add(ActiveLibrary);
            }
        }
        catch (Exception ex)
        {
            // On failure the steps after the await are skipped, so the active library and
            // selection are left as they were.
            _logger.Error("Core-authoritative library deletion failed: {0}", ex);
            _prompt.ShowLibraryDeletionFailed();
        }
        finally
        {
            // Reset in finally so the commands become usable again even after a failure.
            _isLibraryDeletionInProgress = false;
            NotifyLibraryDeletionCanExecuteChanged();
        }
    }

    /// <summary>
    /// Both commands share the in-progress guard, so both must re-query their state whenever it
    /// changes.
    /// </summary>
    private void NotifyLibraryDeletionCanExecuteChanged()
    {
        _deleteLibraryCommand.NotifyCanExecuteChanged();
        _deleteActiveLibraryCommand.NotifyCanExecuteChanged();
    }

    private void OnDeletePlaylistCommand(IEnumerable<IPlaylist<ProPresenterCue>> playlists)
    {
        // All removals form one undo commit, so a single undo restores every deleted playlist.
        Playlists.UndoStack?.BeginCommit(UndoActionTypes.LibrarianPlaylistsEvent.ToAction(false));

        // If the argument enumerates a live collection, removing inside the loop would invalidate
        // it; copying to an array first avoids that.
        foreach (var playlist in playlists.ToArray())
        {
            if (ActiveCue != null)
            {
                // Only a Playlist<ProPresenterCue> is checked; other playlist types never clear
                // the active cue.
                if ((playlist as Playlist<ProPresenterCue>)?.Contains(ActiveCue.Cue) ?? false)
                {
                    ActiveCue = null;
                }
            }

            // Top-level playlists leave the collection, nested ones leave their group; a parent
            // that is not a group leaves the playlist where it is.
            if (playlist.Parent == null)
            {
                Playlists.RemovePlaylist(playlist);
            }
            else
            {
                (playlist.Parent as GroupPlaylist<ProPresenterCue>)?.RemoveChild(playlist);
            }
        }

        Playlists.UndoStack?.EndCommit();
        // Makes the playlists' undo stack the current one after the edit.
        ChangeUndoStack(Playlists?.UndoStack);
    }

    private void OnDuplicatePlaylistCommand(IEnumerable<IPlaylist<ProPresenterCue>> playlists)
    {
        PlaylistHelper.Duplicate(Playlists, playlists);
        ChangeUndoStack(Playlists?.UndoStack);
    }

    private void OnDropFilesCommand(DropFilesCommandParameters parameter)
    {
        // With selectImported false, an imported remote cue can still become active when the
        // target's library is the active library or existing files are moved.
        ImportFiles(parameter, false);
    }

    private void ImportFiles(DropFilesCommandParameters parameter, bool selectImported)
    {
        // A target that is not a Playlist<ProPresenterCue> falls back to the active playlist.
        var targetPlaylist = parameter.TargetPlaylist as Playlist<ProPresenterCue> ?? ActivePlaylist;
        var index = parameter.DropIndex;

        // Only remote files use the target playlist and drop index; local files go to the batch
        // import, which receives just the requests.
        if (parameter.RemoteFile != null)
        {
            parameter.RemoteFile.DownloadFile(
                file =>
                {
                    var importRequest = new FileImportRequest(file.FullName, parameter.Error);
                    var import = ImportHelper.CreateImport(
                        file,
                        ActiveLibrary,
                        out var needsConversion,
                        importRequest,
                        Libraries.ExcelSettingCollection,
                        _manager.MultiTracksConsumer.ManifestLibrary);

                    // The callback gets the import result, adds its output to the active library,
                    // then decides where the new cue may also go.
                    _prompt.ShowImportProgress(
                        _localization.Get("LIBRARY_DROP_IMPORT_PROGRESS_add_item"),
                        import,
                        needsConversion,
                        importRequest,
                        _manager,
                        r =>
                        {
                            var importedCue = ImportCollection.Add(ActiveLibrary, r.OriginalFilePath, r.OutputFilePath);

                            // An external presentation file missing locally but with a remote copy
                            // is reported as a missing component and added to no playlist.
                            if (importedCue?.PowerPoint is ExternalFile { FileExists: false, RemoteFile: { } })
                            {
                                _prompt.ShowError(ImportResult.KeynoteFilesNoComponent);
                            }
                            else
                            {
                                // Direct insertion at the drop index happens only for
                                // remote-library playlists or playlists of the active library,
                                // which just received the cue.
                                if (targetPlaylist.IsRemoteLibrary || targetPlaylist.Library == ActiveLibrary)
                                {
                                    targetPlaylist.AddPresentationItems(importedCue, index);
                                }
                                else if (targetPlaylist.Library == null && targetPlaylist is SmartPlaylist<ProPresenterCue> smartPlaylist)
                                {
                                    // Smart playlists can have a collection of cues from different libraries.  If only
                                    // one original library is present in this smart playlist, we can only add the file
                                    // if the smart playlist has a File field set that matches the new cue.
                                    var fields =
                                        smartPlaylist.SmartList.Where(q => q.OperatorKind == SmartListFieldOperatorKind.FilePathExactly)
                                            .Cast<SmartListFieldCriteria>()
                                            .ToArray();

                                    // A smart playlist with no exact-file-path criteria is
                                    // rejected; otherwise every such criterion must name a
                                    // document found in the libraries.
                                    var allOk = fields.Length > 0;

                                    if (allOk)
                                    {
                                        foreach (var field in fields)
                                        {
                                            if (Libraries.FindDocument(field.Value) == null)
                                            {
                                                allOk = false;
                                                break;
                                            }
                                        }
                                    }

                                    // Nothing is inserted, since smart playlist contents come from
                                    // its criteria; the cue only has to match, else a write error
                                    // is shown.
                                    if (allOk && smartPlaylist.IsMatch(importedCue))
                                    {
                                        // Don't do anything; either new cue matches the file field query or
                                        // query contained the only instance where the import was allowed to be
                                        // added.
                                    }
                                    else
                                    {
                                        _prompt.ShowError(ImportResult.LibraryWrite);
                                    }
                                }
                                else
                                {
                                    _prompt.ShowError(ImportResult.LibraryWrite);
                                }

                                // && binds tighter than ||, so this reads (selectImported &&
                                // IsRemoteLibrary) || Library == ActiveLibrary ||
                                // MoveExistingFiles.
                                if (selectImported && targetPlaylist.IsRemoteLibrary || targetPlaylist.Library == ActiveLibrary || parameter.MoveExistingFiles)
                                {
                                    if (importedCue is DocumentCue selectedCue)
                                    {
                                        ActiveCue = _cueVms.FirstOrDefault(c => c.Cue == selectedCue);
                                    }
                                }
                            }
                        });
                });
        }
        else
        {
            parameter.Filenames.ThrowWhenNull();

            ImportFiles(parameter.Filenames.Select(f => new FileImportRequest(f)).ToArray());
        }
    }

    private void OnDropPresentationsCommand(
        (IEnumerable<IDocumentCueVM> Enumerable, int DropIndex, bool MoveExistingFiles) p)
    {
        // Here the drop index picks a library by position; an out-of-range index gives null and
        // the move returns early.
        var (draggedPresentationCues, dropIndex, moveExistingFiles) = p;

        MoveToLibrary(
            Libraries.ElementAtOrDefault(dropIndex),
            moveExistingFiles,
            draggedPresentationCues.Select(c => c.Cue));
    }

    private void OnShowInLibraryCommand(IProPresenterCueVM cueVM)
    {
        if (cueVM is IDocumentCueVM vm)
        {
            // Finds the library cue for the presentation's source file and the library holding it;
            // if either is missing nothing changes.
            var cue = Libraries.FindDocument(vm.Document.DocumentAction.Presentation?.SourceFile, out var library);

            if (library == null || cue == null)
            {
                return;
            }

            // The library is switched first, then the cue VM is searched; with no match ActiveCue
            // becomes null.
            ActiveLibrary = library;
            ActiveCue = _cueVms.FirstOrDefault(c => c.Cue == cue);
        }
    }

    private void OnMoveToLibraryCommand(ILibrary library)
    {
        // isCopying false moves the cues; the add command passes true to copy them.
        MoveToLibrary(library, false);
    }

    private void OnAddToLibraryCommand(ILibrary library)
    {
        MoveToLibrary(library, true);
    }

    private void MoveToLibrary(
        ILibrary library,
        bool isCopying,
        IEnumerable<ProPresenterCue> cues = null)
    {
        if (library == null)
        {
            return;
        }

        // A null cue list means the current selection is used.
        var movableCues = ResolveMoves(library, cues);

        if (movableCues.Count == 0)
        {
            return;
        }

        // The libraries' undo stack is made current before the move starts; the move itself is
        // started without being awaited.
        ChangeUndoStack(Libraries.UndoStack);
        Libraries.MoveToAsync(ActiveLibrary, library, movableCues, isCopying).ExecuteAsync();
    }

    /// <summary>
    /// Builds (cue, overwrite) pairs for document cues only; a conflict is a name already in the
    /// library or an existing presentation, and after "apply to all" later conflicts reuse the last
    /// skip and overwrite answers without prompting.
    /// </summary>
    private List<(DocumentCue Cue, bool Override)> ResolveMoves(ILibrary library, IEnumerable<ProPresenterCue> cues)
    {
        var movableCues = new List<(DocumentCue Cue, bool Override)>();

        var applyToAll = false;
        var skip = false;
        var overwrite = false;

        foreach (var cue in (cues ?? [.. SelectedCues.Select(c => c.Cue)]).OfType<DocumentCue>())
        {
            if (library.Any(d => d.Name == cue.Name) || library.DoesPresentationExist(cue.Name))
            {
                if (!applyToAll)
                {
                    ImportHelper.ResolveConflict(
                        cue.Name,
                        (string)library.Location,
                        out applyToAll,
                        out skip,
                        out overwrite,
                        out var cancelled,
                        FileExistsResult.ReplaceOrSkip);

                    if (cancelled)
                    {
                        // Cancelling returns what was collected so far, so earlier cues are still
                        // moved; with three cues and a cancel on the second, only the first is
                        // returned.
                        return movableCues;
                    }
                }

                if (!skip)
                {
                    movableCues.Add((cue, overwrite));
                }
            }
            else
            {
                movableCues.Add((cue, false));
            }
        }

        return movableCues;
    }

    private void OnAddToPlaylistCommand(Playlist<ProPresenterCue> playlist)
    {
        if (playlist != null)
        {
            // Selected cues are taken in their list order and cloned before being added.
            playlist.AddItems(
                _cueVms.OrderBy(_cueVms.IndexOf).Where(c => c.IsSelected).Select(c => c.Cue).CloneItems());
        }
    }

    private void OnDropPlaylistFilesCommand(DropFilesCommandParameters parameters)
    {
        // A remote file is downloaded and imported into the active library, and the result is
        // passed to AddToPlaylist, which accepts only general playlists.
        if (parameters.RemoteFile != null)
        {
            parameters.RemoteFile.DownloadFile(
                file =>
                {
                    var importRequest = new FileImportRequest(file.FullName, parameters.Error);
                    var import = ImportHelper.CreateImport(
                        file,
                        ActiveLibrary,
                        out var needsConversion,
                        importRequest,
                        Libraries.ExcelSettingCollection,
                        _manager.MultiTracksConsumer.ManifestLibrary);

                    _prompt.ShowImportProgress(
                        _localization.Get("LIBRARY_DROP_IMPORT_PROGRESS_add_item"),
                        import,
                        needsConversion,
                        importRequest,
                        _manager,
                        r => AddToPlaylist(
                            ActiveLibrary.Add(r.OriginalFilePath, r.OutputFilePath),
                            parameters.TargetPlaylist));
                });
        }
        else
        {
            parameters.Filenames.ThrowWhenNull();

            // Local files are imported as a batch, each resulting cue going to the same target
            // playlist.
            ImportFiles(
                parameters.Filenames.Select(f => new FileImportRequest(f, parameters.Error)).ToArray(),
                cue => AddToPlaylist(cue, parameters.TargetPlaylist));
        }
    }

    private void OnCopyCuesCommand()
    {
        // Only unlinked PCO cues are left out; the rest are copied in list order.
        ClipboardManagerHelper.CopyFromCollection(
            SelectedCues
                .Where(c => (!(c.Cue is PCOCueBase pc) || pc.IsLinked))
                .OrderBy(_cueVms.IndexOf)
                .Select(
                    cueVM =>
                    {
                        // We need to sanitize PCO cues that refer to actions and media
                        // that may refer to resources that don't exist in another context,
                        // i.e. if you were to paste them into a library or general playlist,
                        // as media and action can't exist in those contexts.  So here we'll strip
                        // out the action/media and just create an atomic header cue.

                        if (cueVM.Cue is PCOCueBase pco)
                        {
                            // Conversion is tried as document, then media, then header; the first
                            // that succeeds is copied, otherwise the PCO cue itself is.
                            if (pco.DocumentAction?.ToCue() is DocumentCue documentCue)
                            {
                                return documentCue;
                            }

                            if (pco.MediaAction?.ToCue(true) is MediaCue mediaCue)
                            {
                                return mediaCue;
                            }

                            if (pco is IHeaderCue headerCue && headerCue.HeaderAction.ToCue() is HeaderCue headerCue1)
                            {
                                return headerCue1;
                            }
                        }

                        return cueVM.Cue;
                    }));
    }

    private async Task OnPasteCuesCommandAsync()
    {
        // Insertion point is just after the last selected cue, 0 with none selected; cues selected
        // at 1 and 4 give 5.
        var index = SelectedCues.Any() ? SelectedCues.Max(_cueVms.IndexOf) + 1 : 0;

        // An active library takes precedence, and that paste does not use the computed index.
        if (ActiveLibrary != null)
        {
            await PasteIntoLibraryAsync(ActiveLibrary);
        }
        else
        {
            if (ActivePlaylist is Playlist<ProPresenterCue> playlist)
            {
                ClipboardManagerHelper.PasteIntoCollection(playlist, index);
            }
        }
    }
}
