/*
 * Keeps hot-folder playlists in step with file-system watcher events by adding, removing or
 * repointing media items, and builds a new hot-folder playlist from a folder the user picks. It
 * also handles PCO playlists: adding one from the plan browser, refreshing it or checking it for
 * updates on background workers, and converting it into a regular playlist at the same position.
 * Each worker sets a WaitingProgress flag when it starts, and its completion handler clears that
 * flag. The selection helpers keep IsSelected, SelectedItems and SelectedItem consistent and raise
 * SelectedPlaylistItemChanged so listeners follow the current selection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection.Emit;
using System.Text.RegularExpressions;
using System.Printing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Interface;
using ProPresenter.Common;
using ProPresenter.UI.Common;
using ProPresenter.UI.Common.DragDropFramework;
using ProPresenter.UI.Plugin.ViewModel;
using ProPresenter.UI.Tools;
using Microsoft.Win32;

using ProPresenter.BO.RenderingEngine;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using System.Windows.Forms;
using ProPresenter.BO.RenderingEngine.Entities.Cue;
using ProPresenter.UI.SlideEditor;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.Model;
using ProPresenter.UI.PCO;
using System.Diagnostics.CodeAnalysis;

namespace ProPresenter.UI.Plugin
{
    #region Public Classes

    public partial class RVPlaylistUserControl : System.Windows.Controls.UserControl, IDragSourceAdvisor, IDropTargetAdvisor, INotifyPropertyChanged
    {
        #region Public Methods

        /// <summary>
        /// Dispatches one watcher event for a hot-folder playlist and remembers that playlist in
        /// _playList. Path matching elsewhere uses exact, case-sensitive string comparison against
        /// item.Path.
        /// </summary>
        private void HotFolderPlaylistChanged(RVPlaylist playlist, FileSystemEventArgs e)
        {
            _playList = playlist;
            // When the playlist has a hot-folder path and that folder no longer exists, every item
            // is cleared and the event itself is ignored, whatever its ChangeType.
            if (!String.IsNullOrEmpty(playlist.HotFolderPath) && !Directory.Exists(playlist.HotFolderPath))
            {
                playlist.PlaylistItems.Clear();
                return;
            }
            switch (e.ChangeType)
            {
                case WatcherChangeTypes.Created:
                    // A single created path goes through the same filtering as a batch, so a new
                    // folder is expanded into its media files.
                    CreatePlaylistItem(playlist, new List<string> { e.FullPath });
                    break;

                case WatcherChangeTypes.Changed:
                    // A change is handled as remove-then-recreate. The new item is added again
                    // only when exactly one item with this exact path was found and removed, so a
                    // change to a file that is not in the playlist adds nothing.
                    IEnumerable<bool> reValue = TryDeletePlaylistItem(playlist, e.FullPath);
                    if (reValue.Count() == 1 && reValue.First(r => r))
                    {
                        // Jumps into the Created branch with the same event, so the changed file
                        // is re-imported as a fresh item.
                        goto case WatcherChangeTypes.Created;
                    }
                    break;

                case WatcherChangeTypes.Deleted:
                    DeletePlaylistItem(playlist, e.FullPath);
                    break;

                case WatcherChangeTypes.Renamed:
                    RenamedEventArgs renamedArgs = e as RenamedEventArgs;
                    // The prefix match catches both the renamed file itself and every item stored
                    // under a renamed folder.
                    var items = playlist.PlaylistItems.Where(item => item.Path.ToString().StartsWith(renamedArgs.OldFullPath));
                    foreach (var item in items)
                    {
                        // Example: if folder C:\Media\Old is renamed to C:\Media\New, item
                        // C:\Media\Old\a.jpg is longer than the old path, so it gets C:\Media\New
                        // plus \a.jpg, giving C:\Media\New\a.jpg.
                        string newPath = e.FullPath;
                        if (item != null)
                        {
                            // For a renamed file, the item path equals the old full path, so the
                            // new path is used as is. For a renamed folder, the rest of the item
                            // path below the old folder is appended to the new folder path.
                            if (item.Path.ToString().Length > renamedArgs.OldFullPath.Length) // So that the New name is not added twice
                                newPath = newPath + item.Path.ToString().Substring(renamedArgs.OldFullPath.Length);

                            (item as RVMediaPlaylistItem).SetNewMediaPath(newPath);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds the list of paths to import and hands it to FileImportPooler in one call. Files
        /// are taken as they are, and folders are expanded through GetFiles. A path is skipped if
        /// the playlist already has an item with that exact path, or if an already collected path
        /// contains it.
        /// </summary>
        private static void CreatePlaylistItem(RVPlaylist playlist, List<string> fileNames)
        {
            var validFileNames = new List<string>();

            fileNames.ForEach(fileFullPath =>
            {
                // Exceptions are swallowed per path, so one unreadable entry does not stop the
                // rest of the batch.
                try
                {
                    if (File.Exists(fileFullPath))
                    {
                        // String.Compare is case-sensitive here, so C:\a.JPG and C:\a.jpg count as
                        // different items.
                        if (
                            !playlist.PlaylistItems.Any(
                                item => (String.Compare(item.Path, fileFullPath) == 0)))
                        {
                            // This is a substring test rather than an equality test, which also
                            // stops the same path from being collected twice within one batch.
                            if (validFileNames.Where(c => c.Contains(fileFullPath)).ToList().Count == 0)
                            {
                                validFileNames.Add(fileFullPath);
                            }
                        }
                    }
                    else if (Directory.Exists(fileFullPath))
                    {
                        // Only files whose extensions match GetFiles' pattern are taken from a
                        // folder, including files in nested subfolders.
                        var savedFiles = new List<string>(GetFiles(fileFullPath));
                        savedFiles.ForEach(addedFile =>
                        {
                            if (
                                !playlist.PlaylistItems.Any(
                                    item => (String.Compare(item.Path, addedFile) == 0)))
                            {
                                if ( validFileNames.Where(c => c.Contains(addedFile)).ToList().Count == 0 )
                                {
                                    validFileNames.Add(addedFile);
                                }
                            }
                        });
                    }
                }
                catch { }
            });

            // Called even when nothing passed the filters, in which case the list is empty.
            FileImportPooler.Instance.PoolData(playlist, validFileNames);
        }

        /// <summary>
        /// Lists every file under the folder recursively and keeps only recognised image and video
        /// extensions, matched case-insensitively, so Photo.JPG passes and notes.txt does not. A
        /// folder that does not exist gives an empty list.
        /// </summary>
        private static List<string> GetFiles(string fileFullPath)
        {
            var validFiles = new List<string>();
            // The pattern is anchored at the end, so only the final extension counts: clip.mp4
            // matches and clip.mp4.tmp does not.
            const string validPatterns = @"(.*?)\.(gif|jpg|jpeg|jpe|png|bmp|dib|tif|wmf|ras|eps|pcx|pcd|tga|avi|mpg|mpeg|mov|qt|wmv|mp4|flv|vob|asf|m4v|dv|3gp|3g2|3gp2|m2v)$";
            if (Directory.Exists(fileFullPath))
            {
                string[] allFiles = Directory.GetFiles(fileFullPath, "*.*", SearchOption.AllDirectories);
                foreach (string outputFileFullPath in allFiles)
                {
                    if (Regex.IsMatch(outputFileFullPath, validPatterns, RegexOptions.IgnoreCase) || Directory.Exists(outputFileFullPath))
                    {
                        validFiles.Add(outputFileFullPath);
                    }
                }
            }
            return validFiles;
        }

        private static void DeletePlaylistItem(RVPlaylist playlist, string fileFullPath)
        {
            // Materialised with ToList before anything is removed, because removing from
            // PlaylistItems while enumerating the lazy query would modify the collection during
            // iteration.
            List<IRVPlaylistItem> items =
                playlist.PlaylistItems.Where(item => fileFullPath.Equals(item.Path)).ToList();
            items.ForEach(item => playlist.PlaylistItems.Remove(item));
        }

        /// <summary>
        /// Removes every item whose path equals the given one and returns one Remove result per
        /// match. The caller uses the number of results to tell zero, one or several matches apart.
        /// </summary>
        private static IEnumerable<bool> TryDeletePlaylistItem(RVPlaylist playlist, string fileFullPath)
        {
            var list = new List<bool>();
            IEnumerable<IRVPlaylistItem> items = playlist.PlaylistItems.Where(item => fileFullPath.Equals(item.Path));
            // ToArray takes a snapshot so the removals below do not disturb the query being
            // iterated.
            foreach (var item in items.ToArray())
            {
                bool reValue = playlist.PlaylistItems.Remove(item);
                list.Add(reValue);
            }
            return list.AsEnumerable();
        }


        /// <summary>
        /// Returns null when the dialog is cancelled. Otherwise it returns a disk-based hot-folder
        /// playlist that watches the chosen folder and already contains the media found there.
        /// </summary>
        public RVPlaylist OpenFileBrowserDialog()
        {
            RVPlaylist playlist = null;
            FolderBrowserDialog openFileDialog = new FolderBrowserDialog();
            openFileDialog.ShowNewFolderButton = false;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string filepath = openFileDialog.SelectedPath;
                // GetFileNameWithoutExtension treats any dot in the folder name as an extension,
                // so a folder Sunday.v2 produces a playlist named Sunday.
                string name = Path.GetFileNameWithoutExtension(filepath);
                playlist = new RVPlaylist(name, true);
                playlist.IsHotFolderPlaylist = true;
                playlist.HotFolderType = RVHotFolderType.DiskBasedHotFolder;
                // The watcher is attached before the existing files are imported, so the import
                // below covers what is already on disk while later changes arrive through
                // HotFolderPlaylistChanged.
                playlist.AttachHotFolderWatcher(filepath);

                string validFormats = string.Empty;
                validFormats = "*.gif;*.jpg;*.jpeg;*.png;*.bmp;*.dib;*.tif;*.wmf;*.ras;*.eps;*.pcx;*.pcd;*.tga";

                validFormats += ";*.avi;*.mpg;*.mpeg;*.mov;*.qt;*.wmv;*.mp4;*.flv " +
                                ";*.vob;*.asf;*.m4v;*.dv;*.3gp;*.3g2;*.3gp2;*.m2v";
                // The semicolon-separated wildcard list is matched against the chosen folder, and
                // the resulting paths are imported into the new playlist.
                List<string> filesCopied = RVHelper.GetMatchedFiles(filepath, validFormats);
                RVMediaViewer mediaController = new RVMediaViewer();
                mediaController.ProcessImport(filesCopied, playlist, false);
            }

            return playlist;
        }

        #endregion Public Methods

        #region methods

        private void AddNewLeaf(object sender, ExecutedRoutedEventArgs e)
        {
            AddNewPlaylist((true));
        }

        /// <summary>
        /// Opens the plan browser and, when a plan is chosen, inserts it relative to the current
        /// SelectedItem and makes it the only selection. Listeners are notified, and addUpdates
        /// receives the new playlist's conflict state.
        /// </summary>
        private void AddPcoPlaylistRequest(object sender, ExecutedRoutedEventArgs e)
        {
            RVPCOPlaylist pcoPlaylist = RVPCOManager.GetInstance().OpenPlanBrowserDialog();
            if (pcoPlaylist != null)
            {
                if (RVPreferencesNetwork.GetInstance().MatchSongsInLibrary)
                {
                    // The progress window stays open after this method returns.
                    // StopMatchSongsProgressBar closes it.
                    matchSongsProgressBar = new RVMatchSongsProgressBar();
                    matchSongsProgressBar.Show();
                }
                InsertPlaylist(SelectedItem, pcoPlaylist, false);
                if (SelectedItem != null)
                    SelectedItem.IsSelected = false;
                _isAllSelected = false;
                SelectedItemChanged(pcoPlaylist);
                if (SelectedPlaylistItemChanged != null)
                {
                    List<RVPlaylist> selectedItems = new List<RVPlaylist>();
                    selectedItems.Add(pcoPlaylist);
                    var eventArg = new SelectedPlaylistChangedEventArgs(SelectedItem, selectedItems);
                    SelectedPlaylistItemChanged(this, eventArg);
                }
                pcoPlaylist.IsSelected = true;
                UpdateVisualState();
                if (addUpdates != null)
                {
                    // Reads whatever SelectedItem is after SelectedItemChanged and expects it to
                    // be an RVPCOPlaylist.
                    var selectedPlaylistCheck = this.SelectedItem as RVPCOPlaylist;
                    addUpdates(false, selectedPlaylistCheck.HasConflicts);
                }
            }
        }

        public void StopMatchSongsProgressBar()
        {
            // Safe to call repeatedly: the field is set to null after closing, so later calls
            // return at once.
            if (matchSongsProgressBar == null) return;
            matchSongsProgressBar.Close();
            matchSongsProgressBar = null;
        }

        /// <summary>
        /// Does nothing, and sets no progress flag, unless the selected item is a PCO playlist and
        /// internet access is reported. The playlist travels to the worker as WorkerData[0].
        /// </summary>
        public void RefreshPcoPlaylist()
        {
            var selectedPlaylistCheck = this.SelectedItem as RVPCOPlaylist;
            if (selectedPlaylistCheck != null)
            {
                if (RVInternetAccessChecks.IsInternetAvailable())
                {
                    RVBackgroundWorker pcoUpdateWorker = new RVBackgroundWorker();
                    pcoUpdateWorker.DoWork += PcoRefreshBackground_DoWork;
                    pcoUpdateWorker.RunWorkerCompleted += PcoRefreshWorker_RunWorkerCompleted;
                    pcoUpdateWorker.WorkerData.Add(selectedPlaylistCheck);
                    // The PCORefresh bit is ORed into WaitingProgress so it can coexist with the
                    // PCOUpdate bit. PcoRefreshWorker_RunWorkerCompleted clears it.
                    this.WaitingProgress |= WaitingProgressIndicator.PCORefresh;
                    pcoUpdateWorker.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Asks each plan item of the selected PCO playlist to check itself locally. Cues without a
        /// plan item are skipped, and ToList takes a snapshot of the cues first.
        /// </summary>
        private void FindLibraryMatches()
        {
            var selectedPlaylistCheck = this.SelectedItem as RVPCOPlaylist;
            if (selectedPlaylistCheck != null)
                selectedPlaylistCheck.PcoPlanCue.PlanItemCues.ToList().ForEach(planItemCue =>
                {
                    if (planItemCue.PcoPlanItem != null)
                        planItemCue.PcoPlanItem.CheckLocally();
                });
        }

        /// <summary>
        /// Command binding that runs the public refresh.
        /// </summary>
        private void RefreshPcoPlaylist(object sender, ExecutedRoutedEventArgs e)
        {
            RefreshPcoPlaylist();
        }

        /// <summary>
        /// Command binding that runs the library match.
        /// </summary>
        private void FindLibraryMatches(object sender, ExecutedRoutedEventArgs e)
        {
            FindLibraryMatches();
        }

        /// <summary>
        /// After the user confirms, deletes the selected PCO playlist and puts a regular playlist
        /// with the same content where the PCO playlist was.
        /// </summary>
        private void ConvertToNonPco(object sender, ExecutedRoutedEventArgs e)
        {
            if (RVMessageBox.Show(string.Format(ProPresenter.UI.Plugin.Resources.RVPlaylistControlResources.MSG_CONVERT_TO_NON_PCO, Environment.NewLine),
                RVMessageButtons.OKCancel, null) == RVDialogResults.OK)
            {
                RVPCOPlaylist selectedItem = e.Parameter as RVPCOPlaylist;
                // Save original index so that it can be restored
                // afterwards
                var allPlaylistItems = this.PlaylistDocument.Playlists;
                int originalIndex = allPlaylistItems.IndexOf(selectedItem);
                // An index that was not found is clamped to the last position. Example: with 5
                // playlists and IndexOf returning -1, the new playlist goes to index 4.
                if (originalIndex < 0 || originalIndex > allPlaylistItems.Count)
                    originalIndex = allPlaylistItems.Count - 1;
                // The index is taken before deletion. If the playlist was last (index 4 of 5), the
                // list shrinks to 4 items and index 4 then means append at the end, which the <=
                // Count check below allows.
                DeleteAllSelectedItems();
                if (selectedItem != null && originalIndex >= 0 && originalIndex <= allPlaylistItems.Count)
                    this.ConvertRegularPlaylistWithPCOPlaylist(selectedItem, originalIndex);
            }
        }


        /// <summary>
        /// Inserts a new playlist with the PCO playlist's name at the given index, then copies each
        /// plan cue into it.
        /// </summary>
        private void ConvertRegularPlaylistWithPCOPlaylist(RVPCOPlaylist pcoPlaylist, int index)
        {
            RVPlaylist selectedPlaylist = new RVPlaylist(true);
            selectedPlaylist.Name = pcoPlaylist.Name;
            this.PlaylistDocument.InsertPlaylist(index, selectedPlaylist);
            var planItemCueCollection = pcoPlaylist.PcoPlanCue.PlanItemCues;
            foreach (var planItemCue in planItemCueCollection)
            {
                // Header cues become RVHeaderPlaylistItem objects. The header cue taken from the
                // plan item gets its DisplayName set to the plan item's name before it is
                // attached.
                if (planItemCue is RVPCOPlanHeaderItemCue)
                {
                    RVHeaderPlaylistItem newHeaderItem = new RVHeaderPlaylistItem();
                    RVHeaderCue headerCue = ((planItemCue.PcoPlanItem as RVPCOPlanHeaderPlaylistItem).HeaderCue as RVHeaderCue);
                    headerCue.DisplayName = planItemCue.PcoPlanItem.Name;
                    newHeaderItem.HeaderCue = headerCue;
                    selectedPlaylist.AddItem(newHeaderItem);
                }
                else if (planItemCue is RVPCOPlanSongItemCue)
                {
                    // Song item
                    var selectedPresentation =
        (planItemCue.PcoPlanItem as RVPCOPlanSongPlaylistItem).PresentationDocumentItem;
                    // A song with a presentation becomes a presentation item named after that
                    // presentation. A song without one, like any other kind of cue, is added to
                    // the playlist as the cue object itself.
                    if (selectedPresentation != null)
                    {
                        RVPresentationPlaylistItem newItem
                            = null;
                        var presentationDoc = selectedPresentation as RVPresentation;
                        // Normal presentation
                        newItem = new RVPresentationPlaylistItem(selectedPresentation);
                        newItem.Name = presentationDoc.Name;
                        selectedPlaylist.AddItem(newItem);
                    }
                    else
                        selectedPlaylist.PlaylistItems.Add(planItemCue);
                }
                else
                    selectedPlaylist.PlaylistItems.Add(planItemCue);
            }
            // The converted playlist becomes the selection, and the event is raised with a null
            // previous item.
            this.SelectedItemChanged(selectedPlaylist);
            if (this.SelectedPlaylistItemChanged != null)
            {
                List<RVPlaylist> selectedItems = new List<RVPlaylist>();
                selectedItems.Add(selectedPlaylist);
                var eventArg = new SelectedPlaylistChangedEventArgs(null, selectedItems);
                this.SelectedPlaylistItemChanged(
                    this, eventArg);
            }

        }

        private void PcoRefreshWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The flag is cleared before the early returns, so the busy indicator stops even when
            // the worker data is missing.
            this.WaitingProgress &= ~WaitingProgressIndicator.PCORefresh;
            RVBackgroundWorker pcoUpdateWorker = sender as RVBackgroundWorker;
            if (pcoUpdateWorker == null) return;
            RVPCOPlaylist selectedPlaylist = pcoUpdateWorker.WorkerData[0] as RVPCOPlaylist;
            if (selectedPlaylist == null) return;
            selectedPlaylist.RefreshPlaylistItems();
        }

        /// <summary>
        /// Runs the PCO refresh for WorkerData[0]. It reports to addUpdates only when the manager's
        /// refresh returns true.
        /// </summary>
        private void PcoRefreshBackground_DoWork(object sender, DoWorkEventArgs e)
        {
            RVBackgroundWorker pcoUpdateWorker = sender as RVBackgroundWorker;
            if (pcoUpdateWorker == null) return;
            RVPCOPlaylist selectedPlaylist = pcoUpdateWorker.WorkerData[0] as RVPCOPlaylist;
            if (selectedPlaylist == null) return;

            var isServiceEditable = RVPCOManager.GetInstance().RefreshPcoPlaylist(selectedPlaylist);
            if (isServiceEditable && addUpdates != null)
            {
                addUpdates(false, selectedPlaylist.HasConflicts);
            }
        }

        /// <summary>
        /// Same structure as RefreshPcoPlaylist, but it also passes the current DataContext as
        /// WorkerData[1] and uses the PCOUpdate flag.
        /// </summary>
        public void CheckForUpdate()
        {
            var selectedPlaylistCheck = this.SelectedItem as RVPCOPlaylist;
            if (selectedPlaylistCheck != null)
            {
                if (RVInternetAccessChecks.IsInternetAvailable())
                {
                    RVBackgroundWorker pcoUpdateWorker = new RVBackgroundWorker();
                    pcoUpdateWorker.DoWork += PcoCheckForUpdateBackground_DoWork;
                    pcoUpdateWorker.RunWorkerCompleted += PcoCheckForUpdateBackground_RunWorkerCompleted;
                    pcoUpdateWorker.WorkerData.Add(selectedPlaylistCheck);
                    pcoUpdateWorker.WorkerData.Add(this.DataContext);
                    this.WaitingProgress |= WaitingProgressIndicator.PCOUpdate;
                    pcoUpdateWorker.RunWorkerAsync();
                }
            }
        }

        private void PcoCheckForUpdateBackground_DoWork(object sender, DoWorkEventArgs e)
        {
            RVBackgroundWorker pcoUpdateWorker = sender as RVBackgroundWorker;
            if (pcoUpdateWorker == null) return;
            RVPCOPlaylist selectedPlaylist = pcoUpdateWorker.WorkerData[0] as RVPCOPlaylist;
            if (selectedPlaylist == null) return;
            RVPCOManager pcoManager = RVPCOManager.GetInstance();
            bool isUpdatesAvailable = pcoManager.IsUpdatesAvailable(selectedPlaylist);
            // Without a library playlist view model there is nowhere to report the result, so the
            // check result is dropped.
            RVLibraryPlayListViewModel viewModel = pcoUpdateWorker.WorkerData[1] as RVLibraryPlayListViewModel;
            if (viewModel == null)
                return;
            // Results are applied only if the view model still shows the playlist that was
            // checked, so a selection change during the check does not receive stale flags.
            if (viewModel.SelectedPlaylist == selectedPlaylist)
            {
                viewModel.HasUpdates = isUpdatesAvailable;
                // A conflict is shown only when no update is available. If updates exist,
                // HasConflict is false even when the playlist has conflicts.
                viewModel.HasConflict = !isUpdatesAvailable && selectedPlaylist.HasConflicts;
                pcoManager.CheckToPerformAutoDownloading(selectedPlaylist);
            }
        }

        private void PcoCheckForUpdateBackground_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Clears only the PCOUpdate bit, so a refresh that is still running keeps its own
            // indicator.
            this.WaitingProgress &= ~WaitingProgressIndicator.PCOUpdate;
        }

        //This method is to select all subitems of selected playlist
        private void SelectItemCompletely(RVPlaylist Item)
        {
            // Walks the tree depth first, selecting children before their parent. SelectedItem
            // therefore ends on the playlist originally passed in. Nothing stops the same playlist
            // from being added to SelectedItems twice.
            RVPlaylist SelectedPlaylist = Item;
            if (SelectedPlaylist != null)
            {
                if (SelectedPlaylist.PlayLists != null)
                {
                    foreach (var ChildPlaylist in SelectedPlaylist.PlayLists)
                    {
                        SelectItemCompletely(ChildPlaylist);
                    }
                }
                SelectedPlaylist.IsSelected = true;
                SelectedItems.Add(SelectedPlaylist);
                this.SelectedItem = SelectedPlaylist;
            }
        }

        private void TreeView_DeselectAll()
        {
            // Has no effect, and raises no event, when nothing is selected.
            if (SelectedItems.Count > 0)
            {
                foreach (var DeSelectItem in SelectedItems)
                {
                    DeSelectItem.IsSelected = false;
                }
                // Remembers the last selected item and its position among the top-level playlists
                // only. Example: if it is the third top-level playlist, i reaches 3 and
                // onMoveItemIndex becomes 2. If it is nested, onMoveItemIndex keeps its previous
                // value.
                this.onMoveItem = SelectedItem;
                int i = 0;
                foreach (RVPlaylist playlistX in PlaylistDocument.Playlists)
                {
                    i++;
                    if (playlistX.Equals(this.onMoveItem))
                    {
                        this.onMoveItemIndex = i - 1;
                    }
                }
                SelectedItems.Clear();
                SelectedItem = null;
                _latestSelectedItemInAllTreeViewInstant = this.SelectedItem;
                if (this.SelectedPlaylistItemChanged != null)
                {
                    // The event receives the now empty SelectedItems collection and a null
                    // previous item.
                    var eventArg = new SelectedPlaylistChangedEventArgs(null, this.SelectedItems);
                    this.SelectedPlaylistItemChanged(
                        this, eventArg);
                }
            }
        }

        /// <summary>
        /// Acts only when more than one playlist is selected. The given playlist is then left as
        /// the only entry and as SelectedItem, even if it was not in SelectedItems before.
        /// </summary>
        private void TreeView_DeselectAllExcepetThis(RVPlaylist SelectedPlaylist)
        {
            if (this.SelectedItems != null && this.SelectedItems.Count > 1)
            {
                //First deselect all except this item

                foreach (var DeSelectItem in this.SelectedItems)
                {
                    if (DeSelectItem != SelectedPlaylist)
                    {
                        DeSelectItem.IsSelected = false;
                    }
                }
                this.SelectedItems.Clear();
                this.SelectedItems.Add(SelectedPlaylist);
                this.SelectedItem = SelectedPlaylist;
            }
        }

        #endregion methods

        #region Paste_Code

        /// <summary>
        /// Pasting is delegated to the pasteClipboardData callback. When no callback is set, the
        /// command does nothing.
        /// </summary>
        private void Paste_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (pasteClipboardData != null)
                pasteClipboardData();
        }

        #endregion Paste_Code
    }

    #endregion Public Classes
}
