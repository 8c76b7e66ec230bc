/*
 * Adds playlists built from templates, APlay cues or PCO plans, exports playlists and the selected
 * cues, and keeps library and playlist selection in step with imports, output and keyboard
 * navigation. Template and PCO paths replace cues whose files or documents cannot be found with
 * placeholders or standard items before anything is added or exported. New playlists go into the
 * group and index given by FindCurrentGroup and FindInsertIndex, which read the current selection
 * and active playlist. Import completion selects the imported cue on the UI dispatcher at
 * background priority and may add the imported documents to the chosen playlist. Focus changes
 * choose which undo stack ChangeUndoStack publishes through StackChanged.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.FileSystem;
using Pro.Common.Time;
using Pro.UI.Utility;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;

namespace ProPresenter.ViewModels.Library
{
    /// <summary>
    ///    ViewModel that holds configuration for the library.
    /// </summary>
    public partial class LibraryVM : LinkedNotifyPropertyChangedBase, UI.ViewModels.Library.ILibraryVM, DO.ISizeableTarget
    {
        #region Playlists

        private void AddPlaylistFromTemplateCommandExecuted(DO.Playlists.GeneralPlaylist template)
        {
            var playlist = (DO.Playlists.GeneralPlaylist)template.Clone();

            // Iterating a snapshot lets ReplaceItem change the cloned playlist without disturbing
            // the loop.
            foreach (var item in playlist.ToArray())
            {
                if (item is DO.Cues.DocumentCue documentCue)
                {
                    //find the local exact match
                    var exactCue = Libraries.FindDocument(documentCue.Path)?.Clone() as DO.Cues.ProPresenterCue;

                    //or create a placeholder
                    exactCue ??= _cueFactory.CreatePlaceholder(documentCue.DocumentAction?.Name ?? documentCue.Name);

                    playlist.ReplaceItem(item, exactCue);
                }
                else if (item is DO.Cues.MediaCue mediaCue)
                {
                    // Media cues with no media action, or whose file exists, are left as they are.
                    if (mediaCue.MediaAction is { } action && IsMissingFile(action))
                    {
                        playlist.ReplaceItem(item, _cueFactory.CreatePlaceholder(mediaCue.Name));
                    }
                }
                else if (item is DO.Cues.PlaceholderCue placeholderCue && placeholderCue.IsLinked)
                {
                    if ((placeholderCue.MediaAction is not null && IsMissingFile(placeholderCue.MediaAction)) ||
                        (placeholderCue.DocumentAction is not null && Libraries.FindDocument(placeholderCue.DocumentAction?.Presentation?.SourceFile) is null))
                    {
                        // unlink it if we didn't find it, as it will have on the template guid, so double add the same guid,
                        // which could mean it'll act wonky in the library/propresenter
                        placeholderCue.PlaceholderAction.Unlink();
                    }
                }
            }

            // The playlist becomes active only after it has been added.
            Playlists.AddPlaylist(playlist, null, -1, true);

            ActivePlaylist = playlist;
        }

        private static bool IsMissingFile(DO.Actions.MediaAction action)
        {
            // Media that is a stream of audio is never reported missing, since its source is not
            // checked on disk; an action without file media is also not missing.
            return action.FileMedia is { } file && (file is not DO.Media.AudioMedia { IsStream: true }) && !File.Exists(file.SourceFile);
        }

        
        /// <summary>
        /// When called without a playlist, the active playlist is used, and it is exported together
        /// with every selected playlist.
        /// </summary>
        private void OnExportPlaylistCommand(DO.Playlists.IPlaylist<DO.Cues.ProPresenterCue>? playlist)
        {
            if (playlist is null)
            {
                playlist = ActivePlaylist;
            }

            // The given playlist is appended to the selection, nulls are dropped and duplicates by
            // ID are removed, so a playlist that is both selected and passed is exported once.
            var export = SelectedPlaylists
                .Concat(playlist.ToEnumerable())
                .NonNull()
                .Distinct(i => i.ID)
                .ToArray();

            //export pco playlists as standard playlists
            if (export.Where(p => p.Type is DO.Playlists.PlaylistType.PCO).ToArray() is { Length: not 0 } pcoPlaylists)
            {
                foreach (var pcoPlaylist in pcoPlaylists)
                {
                    // Each PCO playlist is converted through the playlists' undo stack; if any
                    // conversion returns null, the command ends and nothing is exported.
                    if (DO.Playlists.PCOPlaylistHelper.ConvertToStandardPlaylist((DO.Playlists.PCOPlaylist)pcoPlaylist, Playlists.UndoStack, _entityFactory, _logger, _cueFactory) is not { } generalPlaylist)
                    {
                        return;
                    }

                    // The converted playlist takes the PCO playlist's slot, so the export order
                    // stays the same.
                    export[export.IndexOf(pcoPlaylist)] = generalPlaylist;
                }
            }

            _libraryService.Export.Playlists(export);
        }

        #endregion
        #region Actions

        /// <summary>
        /// The three export commands below each hand the current selected active cues to the
        /// library service's exporter.
        /// </summary>
        private void OnExportToTextCommand()
        {
            _libraryService.Export.ToText(SelectedActiveCues);
        }

        private void OnExportToPro7Command()
        {
            _libraryService.Export.Presentations(SelectedActiveCues);
        }

        private void OnExportToBundleCommand()
        {
            _libraryService.Export.ToBundle(SelectedActiveCues);
        }


        #endregion

        #region Playlists

        public DO.Playlists.GeneralPlaylist AddAPlayPlaylist(string name, IReadOnlyList<DO.Cues.ProPresenterCue> cues)
        {
            // Creating the playlist, flagging it and adding the cues are grouped in one commit, so
            // a single undo step covers all three.
            Playlists.UndoStack?.BeginCommit(DO.UndoActionTypes.AddLibraryPresentation.ToAction());

            // FindCurrentGroup and FindInsertIndex are read before the playlist is added, while
            // the selection still reflects what the user picked.
            var generalPlaylist = Playlists.AddNewPlaylist(name, FindCurrentGroup(), FindInsertIndex());
            generalPlaylist.IsAPlayPlaylist = true;
            generalPlaylist.AddItems(cues);

            Playlists.UndoStack?.EndCommit();

            ActivePlaylist = generalPlaylist;

            return generalPlaylist;
        }

        /// <inheritdoc />
        public DO.Playlists.PCOPlaylist AddPCOPlaylist(DO.PCO.PCOPlan pcoPlan)
        {
            var pcoPlaylist = Playlists.AddNewPCOPlaylist(pcoPlan, FindCurrentGroup(), FindInsertIndex());

            // update selected cue
            ActiveCue = pcoPlaylist.FirstOrDefault() is { } firstCue ? FindOrCreateCueVM(firstCue) : null;

            return pcoPlaylist;
        }

        /// <summary>
        ///    Finds the group playlist to insert the new presentation into.
        /// </summary>
        private DO.Playlists.GeneralGroupPlaylist? FindCurrentGroup()
        {
            // A selected group wins; otherwise the active playlist's parent is used if it is a
            // group; otherwise null, which places the playlist outside any group.
            return SelectedPlaylist as DO.Playlists.GeneralGroupPlaylist ?? ActivePlaylist?.Parent as DO.Playlists.GeneralGroupPlaylist;
        }

        /// <summary>
        ///    Find where new playlists should be inserted.
        /// </summary>
        /// <returns>
        ///    The index to start inserting items at.
        /// </returns>
        private int FindInsertIndex()
        {
            // Only the first selected playlist is checked; if it is a group, the new playlist goes
            // at its end, e.g. a group with 5 children gives 5.
            if (SelectedPlaylists.FirstOrDefault() is DO.Playlists.GeneralGroupPlaylist selectedGroup)
            {
                return selectedGroup.Count;
            }

            if (ActivePlaylist is null)
            {
                return Playlists.Count;
            }

            if (ActivePlaylist.Type is DO.Playlists.PlaylistType.Media)
            {
                // Media playlists give -1 instead of a position next to themselves.
                return -1;
            }

            if (ActivePlaylist.Parent is null)
            {
                // A top-level active playlist at index 3 gives 4, inserting directly after it.
                return (Playlists.IndexOf(ActivePlaylist) + 1);
            }

            // Inside a group the result is one past the active playlist's index in that group; if
            // the parent is not a general group, -2 + 1 gives -1.
            return ((ActivePlaylist.Parent as DO.Playlists.GeneralGroupPlaylist)?.IndexOf(ActivePlaylist) ?? -2) + 1;
        }

        #endregion
        #region Helpers

        private string GetTotalPlayLength()
        {
            // Only media cue view models with a media action count; their durations are summed in
            // minutes, e.g. 2.5 and 3 give 5.5, then formatted as a total length.
            return UI.TimeHelper.GetFormattedTotalLength(
                    TimeSlice.FromMinutes(
                       _cueVms.OfType<UI.ViewModels.Library.Cue.IMediaCueVM>()
                           .Select(vm => vm.Cue)
                           .OfType<DO.Cues.IMediaCue>()
                           .Where(m => m.MediaAction is not null)
                           .Sum(m => m.MediaAction.MediaDuration.TotalMinutes)));
        }

        protected void OnImportCompleted(DO.Import.IImportProcess process)
        {
            // A canceled import changes no selection and adds nothing to playlists.
            if (process.ImportCanceled)
            {
                return;
            }

            // The chosen request decides which cue is selected afterwards; without a successful
            // selection request, the completed request whose final name sorts first is used, or
            // none.
            var request = process.SelectionRequest is { Status: DO.Import.ImportStatus.CompletedSuccessfully }
                             ? process.SelectionRequest                          // prefer the click/drag'n'drop selection for selecting later
                             : process.CompletedRequests                          // otherwise prefer the earliest alphabetical names (so the order of a multi-import makes sense)
                                      .Where(r => r.Status == DO.Import.ImportStatus.CompletedSuccessfully && !string.IsNullOrWhiteSpace(r.FinalName))
                                      .OrderBy(r => r.FinalName)
                                      .FirstOrDefault();

            // Whether the request itself named a library is captured before falling back to the
            // process's library, so the dispatcher code only selects a cue when the request named
            // one.
            var targetLibrary = (request as DO.Import.Requests.FileImportRequest)?.TargetLibrary;
            var wasTargetLibrarySpecified = targetLibrary is not null;
            targetLibrary ??= process.SelectedLibrary;
            var requestName = request?.FinalName ?? string.Empty;
            var resultingPlaylist = process.SelectedPlaylist;

            // The selection change is queued at background priority, so it runs after the current
            // work on the UI thread rather than inside this call.
            _uiDispatcher.InvokeAsync(() =>
             {
                 if (wasTargetLibrarySpecified)
                 {
                     // Names are first compared with the length of the document extension trimmed
                     // from the end, then compared as they are.
                     var cueFromName = targetLibrary.FirstOrDefault(i => i.Name.TrimEnd(Constants.DocumentExtensions.Length) == requestName) ?? //cue/pro match
                                       targetLibrary.FirstOrDefault(i => i.Name == requestName);                                                //doc bundle match

                     if (cueFromName is not null)
                     {
                         ActiveLibrary = targetLibrary;
                         ActiveCue = FindOrCreateCueVM(cueFromName);
                         SelectedCues.Clear();
                         SelectedCues.Add(ActiveCue);
                     }
                 }
                 else
                 {
                     //if not library was specified, just reveal the whole library...
                     ActiveLibrary = null;
                 }
             }, DispatcherPriority.Background);

            // Without a library or a request there is nothing to reveal or add, so the playlist
            // step is skipped as well.
            if (targetLibrary is null || request is null)
            {
                return;
            }

            // An item already in the library is revealed now; otherwise NewItems is subscribed to
            // the library's collection changes to catch it when it arrives.
            if (targetLibrary.FirstOrDefault(i => i.Name == requestName) is {} library)
            {
                //already here, reveal it.
                RevealAndSelect(library);
            }
            else
            {
                //pending here, wait for the import to be fully completed.
                targetLibrary.CollectionChanged += NewItems;
            }

            if (process.AllowSelectPlaylist)
            {
                // Every completed file request is passed, not only the one chosen for selection,
                // so a multi-import adds all its documents.
                AddImportedDocumentsToPlaylist(resultingPlaylist, process.CompletedRequests.OfType<DO.Import.Requests.FileImportRequest>(), process.SelectedLibrary);
            }
        }

        private static void AddImportedDocumentsToPlaylist
            (
            DO.Playlists.IPlaylist<DO.Cues.ProPresenterCue> playlist,
            IEnumerable<DO.Import.Requests.FileImportRequest> importRequests,
            DO.Librarian.ILibrary fallbackLibrary
            )
        {
            // Playlists that are not general playlists receive nothing.
            if (playlist is DO.Playlists.GeneralPlaylist generalPlaylist)
            {
                // Only successful requests with a final name whose file is a .pro document or a
                // document bundle are added.
                foreach (var importRequest in
                    importRequests.Where(f => f.Status == DO.Import.ImportStatus.CompletedSuccessfully &&
                                                !string.IsNullOrEmpty(f.FinalName) &&
                                                (f.FullName.IsProDocumentFile() || f.FullName.IsDocumentBundleFile())))
                {
                    var library = importRequest.TargetLibrary ?? fallbackLibrary;

                    if (importRequest.ShouldAddItemToPlaylist && library is not null)
                    {
                        // When the library has no item of that name yet, a document cue is built
                        // pointing at Libraries/<library name>/<final name>.pro.
                        var item = library.FirstOrDefault(d => d.Name == importRequest.FinalName) ??
                                   new DO.Cues.DocumentCue(new Pro.DO.Storage.RelativePath(Path.Combine(DO.CommonPaths.Libraries, library.Name, $"{importRequest.FinalName}.pro"), false), true);

                        // The path stays null when the found item is not a document cue.
                        var relativePath = ((item as DO.Cues.DocumentCue)
                                           ?.DocumentAction)
                                           ?.DocumentPath;

                        //don't add items already there
                        if (!generalPlaylist.Select(c => (c as DO.Cues.DocumentCue)
                                               ?.DocumentAction)
                            .NonNull()
                            .Select(d => d.DocumentPath)
                            .Contains(relativePath))
                        {
                            generalPlaylist.AddItem(item);
                        }
                    }
                }
            }
        }
        #endregion

        #region Operations

        /// <summary>
        ///    Ensure the selected or active item is showing for the sake of edits done in the editor and similar.
        /// </summary>
        /// <param name="destination">The destination ot check.</param>
        private void OnShowTriggered(DO.OutputDestination destination)
        {
            //find the cue in the library
            if (_manager.ActiveSlides[destination]?.Source.ParentPresentation is { } activePresentation)
            {
                // The library that owns the presentation becomes active and its cue becomes both
                // the active cue and the only selected cue.
                if (Libraries.FindDocument(activePresentation.SourceFile, out var owningLibrary) is { } targetCue)
                {
                    ActiveLibrary = owningLibrary;
                    ActiveCue = FindOrCreateCueVM(targetCue);
                    SelectedCues.Clear();
                    SelectedCues.Add(ActiveCue);
                }
            }
        }

        #endregion
        #region Commands

        /// <summary>
        ///    Shows the presentation for the selected active cue.
        /// </summary>
        private void OnRevealInLibraryCommand()
        {
            // Only an active document cue with a presentation loaded can be revealed.
            if (ActiveDocumentCue is not { DocumentAction.Presentation: { } presentation })
            {
                return;
            }

            if (Libraries.FindDocument(presentation.SourceFile, out var library)is { } targetCue)
            {
                ActiveLibrary = library;
                // The selection is cleared even when no cue view model matches, leaving nothing
                // selected in the revealed library.
                SelectedCues.Clear();

                if (_cueVms.FirstOrDefault(c => c.Cue == targetCue) is { } cueVm)
                {
                    SelectedCues.Add(cueVm);
                }
            }
        }

        /// <summary>
        ///    Sets the undo stack with the appropriate context.
        /// </summary>
        private void OnGotFocusCommand(DependencyObject newFocus)
        {
            // Focus inside the playlist tree takes priority over the library list box, which takes
            // priority over the active presentation.
            var isAnyPlaylistTreeViewFocused = newFocus.FindVisualParent<UI.LibraryView.PlaylistTreeView>() is not null;
            var isAnyLibraryListBoxFocused = newFocus.FindVisualParent<UI.LibraryView.LibraryListBox>() is not null;
            var activePresentation = (ActiveCue?.Cue as DO.Cues.IDocumentCue)?.DocumentAction?.Presentation;

            var undoStack = isAnyPlaylistTreeViewFocused ? Playlists.UndoStack :
                            isAnyLibraryListBoxFocused ? Libraries.UndoStack : 
                            activePresentation is not null ? activePresentation.UndoStack : null;

            // A null stack leaves the previously published stack in place, since ChangeUndoStack
            // only raises StackChanged for a non-null stack.
            ChangeUndoStack(undoStack);
        }

        /// <summary>
        ///    Selects the first playlist when navigating past the libraries.
        /// </summary>
        private void OnLibraryNavigationCrestedCommand()
        {
            // First throws if there are no playlists, so at least one must exist when navigation
            // passes the libraries.
            var firstPlaylist = Playlists.GetPlaylists().First();
            ActivePlaylist = firstPlaylist;

            SelectedPlaylists.Clear();
            SelectedPlaylists.Add(firstPlaylist);
        }

        /// <summary>
        ///    Selects the last library when navigating past the playlists.
        /// </summary>
        private void OnPlaylistNavigationCrestedCommand()
        {
            // Takes the last library; Last throws if there are no libraries.
            var firstLibrary = Libraries.Last();
            ActiveLibrary = firstLibrary;

            SelectedLibraries.Clear();
            SelectedLibraries.Add(firstLibrary);
        }

        private void OnChangeHeaderColorCommand(Color selectedColor)
        {
            // Only selected cues that are header cues change colour; others are ignored.
            SelectedCues.OfType<UI.ViewModels.Library.Cue.IHeaderCueVM>().ForEach(c => c.HeaderAction.Color = selectedColor);
        }

        private void OnToggleVisibilityCommand(UI.ViewModels.Library.Cue.IProPresenterCueVM cueVm, bool isHidden)
        {
            // If the clicked cue is in the selection, the whole selection is hidden or shown;
            // otherwise only the clicked cue changes.
            if (SelectedCues.Any(c => c.Cue == cueVm.Cue))
            { 
                SelectedCues.ForEach(c => c.Cue.IsHidden = isHidden);
            }
            else
            {
                cueVm.Cue.IsHidden = isHidden;
            }

            // The filtered list is refreshed so hidden cues disappear or reappear at once.
            UpdateFilteredCues();
        }

        private void OnUnhideAllItems()
        {
            // Only an active playlist of ProPresenter cues is unhidden; in every case the filtered
            // cues are refreshed.
            if (ActivePlaylist is DO.Playlists.Playlist<DO.Cues.ProPresenterCue> playlist)
            {
                playlist.ForEach(c => c.IsHidden = false);
            }

            UpdateFilteredCues();
        }

        #endregion

        #region Undo/Redo Stack

        /// <summary>
        ///    Changes the undo stack the main window uses for context-sensitive undos.
        /// </summary>
        /// <param name="undoStack">The item with the undo stack to use.</param>
        private void ChangeUndoStack(UndoStack? undoStack)
        {
            if (undoStack is not null)
            {
                StackChanged?.Invoke(undoStack);
            }
        }

        #endregion

        #region CanExecutes

        private bool AreAnyCuesSelected()
        {
            return SelectedCues.Any();
        }

        private bool CanModifyCue()
        {
            // Cue changes are blocked while any selected document cue is downloading, and at least
            // one selected cue must not be a placeholder.
            return !IsAnySelectedRowWaiting() && //can't do if downloading something
                   SelectedCues.Any(c => c.Cue.Type is not DO.Cues.CueType.Placeholder);
        }

        private bool IsAnySelectedRowWaiting()
        {
            return IsAnyRowWaiting(SelectedCues.OfType<UI.ViewModels.Library.Cue.IDocumentCueVM>());
        }

        private static bool IsAnyRowWaiting(IEnumerable<UI.ViewModels.Library.Cue.IDocumentCueVM> cues)
        {
            return cues.Any(cue => cue.IsDownloading);
        }

        private bool AreAnyActiveCuesSelected()
        {
            return SelectedActiveCues.Any();
        }

        /// <summary>
        ///    Checks if any selected item can be exported as text.
        /// </summary>
        /// <returns>
        ///    Whether any item can be exported.
        /// </returns>
        private bool OnCanExportAsText()
        {
            List<DO.Cues.IDocumentCue> cues = SelectedActiveCues.ToList();
            // An empty selection cannot be exported; a cue with no presentation loaded does not
            // block export, since only an explicit false from IsAvailable does.
            return cues.Count != 0 && cues.All(c => c.DocumentAction?.Presentation?.IsAvailable() is not false);
        }

        #endregion
    }
}
