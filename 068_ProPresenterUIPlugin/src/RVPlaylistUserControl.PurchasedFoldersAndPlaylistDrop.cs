/*
 * Keeps the purchased playlist in step with the purchased-media folder, and handles drops of
 * playlists onto the playlist tree. Zip archives in that folder are unpacked into the temp folder,
 * and files of the document's media type are moved into the purchased folder and added to the
 * playlist. The download manager entries are then updated and the archive is deleted. A
 * FileSystemWatcher on the same folder adds, refreshes or removes playlist items as files appear,
 * change or disappear; it is paused while extraction moves files in. purchaseFilesList and
 * dictZipFileColloections are shared by extraction and the watcher handling.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.Tools;
using ProPresenter.BO.UndoRedo;
using ProPresenter.Common;
using ProPresenter.UI.Common;
using ProPresenter.UI.Common.DragDropFramework;
using ProPresenter.UI.Tools;
using Ionic.Zip;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Printing;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.Xml.Serialization;
using Clipboard = System.Windows.Clipboard;
using ContextMenu = System.Windows.Controls.ContextMenu;
using Control = System.Windows.Controls.Control;
using DataFormats = System.Windows.DataFormats;
using DragEventArgs = System.Windows.DragEventArgs;
using Grid = System.Windows.Controls.Grid;
using Image = System.Windows.Controls.Image;
using Keyboard = System.Windows.Input.Keyboard;
using Menu = System.Windows.Controls.Menu;
using MenuItem = System.Windows.Controls.MenuItem;
using Panel = System.Windows.Controls.Panel;
using ToolTip = System.Windows.Controls.ToolTip;
using TreeView = System.Windows.Controls.TreeView;
using TreeViewItem = System.Windows.Controls.TreeViewItem;
using UserControl = System.Windows.Controls.UserControl;
using Path = System.IO.Path;
using File = System.IO.File;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Interaction logic for RVPlaylistUserControl.xaml
    /// </summary>
    public partial class RVPlaylistUserControl : UserControl, IDragSourceAdvisor, IDropTargetAdvisor, INotifyPropertyChanged
    {
        #region Timer functionality

        /// <summary>
        /// Updates the paths of presentation items to match the presentation library
        /// </summary>
        /// <param name="playlist"></param>
        static void ValidatePlaylist(RVPlaylist playlist)
        {
            // Items are matched to library entries by file name without extension, with
            // culture-sensitive CompareTo, and only the first match is used. For example, an item
            // named "Hymn.pro" matches an entry named "Hymn" and takes that entry's path.
            foreach (var playlistItem in playlist.PlaylistItems.OfType<RVPresentationPlaylistItem>())
            {
                var rvpresentationInfo = RVPresentationDocument.PresentationInfoCollection.FirstOrDefault(p => p.Name.CompareTo(Path.GetFileNameWithoutExtension(playlistItem.Name)) == 0);
                if (rvpresentationInfo != null)
                {
                    // An entry with an empty path never overwrites the item's path.
                    if (!string.IsNullOrEmpty(rvpresentationInfo.PresentationPath))
                    {
                        if (rvpresentationInfo.PresentationPath.CompareTo(playlistItem.Path) != 0)
                        {
                            playlistItem.Path = rvpresentationInfo.PresentationPath;
                        }
                    }
                }
            }
            // Recurses so that nested playlists at any depth are corrected too.
            foreach (RVPlaylist subPlaylist in playlist.PlayLists)
            {
                ValidatePlaylist(subPlaylist);
            }
        }

        /// <summary>
        /// Runs as a BackgroundWorker DoWork handler, off the UI thread. It does nothing when there
        /// is no purchased playlist.
        /// </summary>
        private void LoadPurchasePlaylist_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var playlist = PlaylistDocument.PurchasedPlaylist;
                if (playlist == null) return;
                DirectoryInfo directory = new DirectoryInfo(GarroNexDataFolders.Instance.PurchasedMediaPath);
                // GetFiles with a pattern searches only the top level of the purchased folder, not
                // subfolders.
                FileInfo[] files = directory.GetFiles("*.zip");
                foreach (var file in files)
                {
                    // Each archive has its own try/catch, so one unreadable archive is logged and
                    // the rest are still processed.
                    try
                    {
                        ExtractZipFile(playlist, file.FullName);
                    }
                    catch (Exception ex)
                    {
                        RVLogManager.Logger.Error(ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error(ex.ToString());
            }
        }

        private void MonitorPlaylistFolders()
        {
            // Disposes any earlier watcher first, so calling this again does not leave two
            // watchers raising events for the same folder.
            if (PurchasedFileWatcher != null)
            {
                PurchasedFileWatcher.Dispose();
            }
            // No Filter or IncludeSubdirectories is set, so every file directly in the folder is
            // watched; Renamed is not subscribed.
            PurchasedFileWatcher = new FileSystemWatcher
            {
                Path = GarroNexDataFolders.Instance.PurchasedMediaPath
            };
            PurchasedFileWatcher.Changed += PurchasedFolder_Changed;
            PurchasedFileWatcher.Created += PurchasedFolder_Changed;
            PurchasedFileWatcher.Deleted += PurchasedFolder_Changed;
            PurchasedFileWatcher.EnableRaisingEvents = true;
        }

        /// <summary>
        /// Static because the watcher field is shared; it is a no-op until MonitorPlaylistFolders
        /// has created the watcher.
        /// </summary>
        private static void SwitchPurchaseWatch(bool isEnable)
        {
            if (PurchasedFileWatcher != null)
            {
                PurchasedFileWatcher.EnableRaisingEvents = isEnable;
            }
        }

        /// <summary>
        /// Watcher events arrive on a worker thread, and the handler starts a short-lived thread
        /// that only queues the real work. ProcessPurchaseFolderChanges therefore runs later on the
        /// UI dispatcher at Background priority, behind input and rendering work.
        /// </summary>
        private void PurchasedFolder_Changed(object sender, FileSystemEventArgs e)
        {
            ThreadStart ts = () =>
            {
                Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action<FileSystemEventArgs>(ProcessPurchaseFolderChanges), e);
            };
            new Thread(ts).Start();
        }

        private void ProcessPurchaseFolderChanges(FileSystemEventArgs e)
        {
            // _lockobject serializes this processing with any other code that takes the same lock.
            lock (_lockobject)
            {
                try
                {
                    var preference = RVPreferences.GetInstance();

                    var playlist = PlaylistDocument.PurchasedPlaylist;
                    if (playlist == null) return;
                    var isValidFile = false;
                    // Only Audio and Media documents accept files; any other document type leaves
                    // isValidFile false, so the event is ignored.
                    switch (DocumentType)
                    {
                        case RVPlaylistDocumentType.Audio:
                            isValidFile = RVFilterString.IsAudioFile(e.FullPath);
                            break;
                        case RVPlaylistDocumentType.Media:
                            isValidFile = RVFilterString.IsMediaFile(e.FullPath);
                            break;
                    }
                    if (!isValidFile) return; 
                    switch (e.ChangeType)
                    {
                        case WatcherChangeTypes.Created:
                            // A Created event for a path already in the playlist is dropped.
                            // string.Compare here is case-sensitive.
                            if (playlist.PlaylistItems.Any(playlistItem => string.Compare(playlistItem.Path, e.FullPath) == 0))
                                return;
                            try
                            {
                                // Opening and closing the file checks that it can be read. If it
                                // is still locked, for example mid-copy, the catch drops the
                                // event, and the file is added only by a later Changed event
                                // through the else branch below.
                                var streamReader = File.OpenRead(e.FullPath);
                                if (streamReader != null) streamReader.Dispose();
                                if (!purchaseFilesList.Contains(e.FullPath))
                                {
                                    UpdatePurchasePlaylist(playlist, new List<string>() { e.FullPath });
                                    purchaseFilesList.Add(e.FullPath);
                                }
                            }
                            catch
                            {
                                return;
                            }
                            break;
                        case WatcherChangeTypes.Changed:
                            // A change to a file already in the playlist removes its item, forgets
                            // the path and adds it again. The item then reflects the file's new
                            // content.
                            if (playlist.PlaylistItems.Any(playlistItem => string.Compare(playlistItem.Path, e.FullPath) == 0))
                            {
                                var removablePlaylistItem = playlist.PlaylistItems.Where(playlistItem => string.Compare(playlistItem.Path, e.FullPath) == 0).FirstOrDefault();
                                playlist.RemoveItem(removablePlaylistItem);
                                if (purchaseFilesList.Contains(e.FullPath))
                                {
                                    purchaseFilesList.Remove(e.FullPath);
                                }
                                UpdatePurchasePlaylist(playlist, new List<string> { e.FullPath });
                                if (!purchaseFilesList.Contains(e.FullPath))
                                {
                                    purchaseFilesList.Add(e.FullPath);
                                }

                                // The item was found by the Any check above, so
                                // removablePlaylistItem is not null here. Its name is also cleared
                                // from the pending list of the archive it came from.
                                RemoveAddedMediaFromCollection(removablePlaylistItem.Name);
                            }
                            else
                            {
                                if (!purchaseFilesList.Contains(e.FullPath))
                                {
                                    UpdatePurchasePlaylist(playlist, new List<string> { e.FullPath });
                                    purchaseFilesList.Add(e.FullPath);
                                }
                            }
                            break;
                        case WatcherChangeTypes.Deleted:
                            // Forgetting the path lets a later Created event for the same path add
                            // it again.
                            var playlistitem = playlist.PlaylistItems.Where(playlistItem => string.Compare(playlistItem.Path, e.FullPath) == 0).FirstOrDefault();
                            playlist.RemoveItem(playlistitem);
                            if (purchaseFilesList.Contains(e.FullPath))
                            {
                                purchaseFilesList.Remove(e.FullPath);
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    RVLogManager.Logger.Error(ex.ToString());
                }
            }
        }

        /// <summary>
        /// dictZipFileColloections maps an archive path to the file names from it that are still
        /// pending. When the last name for an archive is removed, matching download entries report
        /// success. For example, a.zip with [x.mp4, y.mp3] gives count 1 after x, and after y the
        /// count reaches 0, so entries saved at a.zip are updated.
        /// </summary>
        private void RemoveAddedMediaFromCollection(string fileName)
        {
            //Remove File from collection 
            foreach (string collectionName in dictZipFileColloections.Keys)
            {
                var arrayList = dictZipFileColloections[collectionName];
                if (arrayList.Contains(fileName))
                {
                    arrayList.Remove(fileName);
                    if (arrayList.Count == 0)
                    {
                        var manager = RVDownloadManager.GetDownloadManagerInstance();
                        foreach (DownLoadFileInfo file in manager.DownloadFilesCollection)
                        {
                            if (file.DLSavingPath == collectionName)
                            {
                                file.DLStatus = "Media added successfully.";
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unpacks one purchased archive into the playlist, called from LoadPurchasePlaylist_DoWork
        /// for each zip found.
        /// </summary>
        private void ExtractZipFile(RVPlaylist purchasedPlaylist, string filePath)
        {
            if (!File.Exists(filePath)) return;
            DirectoryInfo playlistPath = new DirectoryInfo(GarroNexDataFolders.Instance.PurchasedMediaPath);
            ArrayList extractedFileList = new ArrayList();
            var readOptions = new ReadOptions();
            // UTF-8 decoding keeps non-ASCII entry names readable.
            readOptions.Encoding = System.Text.Encoding.UTF8;
            using (var zip = ZipFile.Read(filePath, readOptions))
            {
                var isValidFile = false;
                var zipEntries = zip.Entries.ToList();
                var tempPath = Path.GetTempPath();
                foreach (var zipEntry in zipEntries)
                {
                    if (zipEntry.IsDirectory) continue;
                    // Renaming the entry to its bare file name flattens the archive, so every file
                    // is written directly into the temp folder. Entries with the same name in
                    // different folders collapse to one name.
                    zipEntry.FileName = Path.GetFileName(zipEntry.FileName);
                    // Entries whose name starts with a dot are skipped.
                    if (zipEntry.FileName.StartsWith("."))
                        continue;
                    try
                    {
                        // DoNotOverwrite leaves an existing temp file of the same name in place
                        // instead of replacing it.
                        zipEntry.Extract(tempPath, ExtractExistingFileAction.DoNotOverwrite);

                        switch (DocumentType)
                        {
                            case RVPlaylistDocumentType.Audio:
                                isValidFile = RVFilterString.IsAudioFile(zipEntry.FileName);
                                break;
                            case RVPlaylistDocumentType.Media:
                                isValidFile = RVFilterString.IsMediaFile(zipEntry.FileName);
                                break;
                        }
                    }
                    catch (ArgumentException exception)
                    {
                        RVLogManager.Logger.Error(exception.ToString());
                    }

                    // Each name is listed once even if the flattened archive held it more than
                    // once.
                    if (isValidFile && !extractedFileList.Contains(zipEntry.FileName))
                    {
                        extractedFileList.Add(zipEntry.FileName);
                    }
                }
                // The watcher is paused while files are moved in, so the moves don't each raise
                // Created events; UpdatePurchasePlaylist below adds them in one batch.
                SwitchPurchaseWatch(false);
                // filenames collects destination paths for every listed file, including ones
                // already present.
                var filenames = new List<String>();
                // The loop runs over a copy made by ToArray, so removing names from
                // extractedFileList inside it is allowed.
                foreach (var extractedFile in extractedFileList.ToArray())
                {
                    var sourceFileName = Path.Combine(tempPath, extractedFile.ToString());
                    var destFileName = Path.Combine(playlistPath.FullName, extractedFile.ToString());
                    filenames.Add(destFileName);
                    // An existing file with the same name is kept as is; the name drops out of the
                    // package's pending list and the download shows MediaAlreadyExist. The path is
                    // still passed to UpdatePurchasePlaylist.
                    if (!File.Exists(destFileName))
                    {
                        // The file is moved from the temp folder to the purchased folder while the
                        // watcher is paused.
                        File.Move(sourceFileName, destFileName);
                    }
                    else
                    {
                        if (extractedFileList.Contains(extractedFile))
                        {
                            extractedFileList.Remove(extractedFile);
                        }
                        // This call also moves the entry to Extracting. Because
                        // UpdateDownloadingStatus only changes entries still in Downloading, the
                        // DownloadCompleted call below leaves MediaAlreadyExist showing.
                        UpdateDownloadingStatus(filePath, MediaAlreadyExist);
                    }
                }
                // Watching resumes once every move is done.
                SwitchPurchaseWatch(true);
                // Only the names actually moved are recorded as pending. An archive path already
                // in the dictionary keeps its earlier list.
                if (!dictZipFileColloections.ContainsKey(filePath) && extractedFileList.Count > 0)
                {
                    dictZipFileColloections.Add(filePath, extractedFileList);
                }

                UpdateDownloadingStatus(filePath, DownloadCompleted);
                UpdatePurchasePlaylist(purchasedPlaylist, filenames);
            }
            // Deletion happens after the using block, so the zip handle is already released.
            File.Delete(filePath);
        }

        /// <summary>
        /// Matches entries by saving path that are still Downloading and moves them to Extracting.
        /// Only the first call for an entry changes its text, so later statuses for the same
        /// archive are ignored.
        /// </summary>
        private static void UpdateDownloadingStatus(string filePath, string status)
        {
            var manager = RVDownloadManager.GetDownloadManagerInstance();
            foreach (var file in manager.DownloadFilesCollection)
            {
                if (file.DLSavingPath == filePath && file.DownloadingStatus == DownloadingStatusEnum.Downloading)
                {
                    file.DownloadingStatus = DownloadingStatusEnum.Extracting;
                    file.DLStatus = status;
                }
            }
        }

        #endregion

        #region DragDropFramework

        #region - DropTarget

        private void DropItem(object sender, DragEventArgs e)
        {
            // A drop without data or allowed effects does nothing.
            if (e == null || e.AllowedEffects == DragDropEffects.None || e.Data == null)
                return;

            // make sure that no unnecessary updates are done to viewmodel objects because it device performance and also shows UI glitches
            if (ProcessDropIfPlayListType(sender, e)) return;

            // Reached only when the playlist handler reports the drop as not handled.
            ProcessDropIfItemType(sender, e);
        }
     
        /// <summary>
        /// Returns true when the drop was consumed, either handled or deliberately rejected, so
        /// that DropItem does not pass it on to item handling.
        /// </summary>
        private bool ProcessDropIfPlayListType(object sender, DragEventArgs e)
        {
            bool isProcessed = false;

            // targetPlaylist stays null when the item under the cursor is not a playlist.
            var targetItem = GetTreeViewTargetItem(e);
            RVPlaylist targetPlaylist = null;
            if (targetItem is RVPlaylist)
            {
                targetPlaylist = (RVPlaylist) targetItem;
            }

            //manage drag on expansion
            if (targetPlaylist == null || !IsDragOnItemVisible(e))
            {
                //add playlist through drag, parent playlist cannot be dragged
                if (e.Data.GetDataPresent(RVDataFormats.RVPlayListCollection))
                {
                    // With no playlist target, or a target whose tree item is hidden, dragged
                    // playlists are moved to the top level of a document. The document comes from
                    // the top-most ancestor of the first dragged playlist, or from the first
                    // playlist itself when it has no parent.
                    var draggedPlaylists = e.Data.GetData(RVDataFormats.RVPlayListCollection) as List<RVPlaylist>;
                    var firstDraggedPlaylist = draggedPlaylists[0];
                    bool isParentPlaylist = true;
                    RVPlaylist topMostDraggedCollectionPlaylist = firstDraggedPlaylist;
                    if (firstDraggedPlaylist != null && firstDraggedPlaylist.ParentPlaylist != null)
                    {
                        while(topMostDraggedCollectionPlaylist.ParentPlaylist != null)
                        {
                            topMostDraggedCollectionPlaylist = topMostDraggedCollectionPlaylist.ParentPlaylist;
                        }
                    }
                    else
                    {
                        isParentPlaylist = false;
                    }

                    foreach (var draggedPlaylist in draggedPlaylists)
                    {
                        DeleteViewItem(draggedPlaylist, true);
                        if (isParentPlaylist == true)
                        {
                            topMostDraggedCollectionPlaylist.ParentPlaylistDocument.AddPlaylist(draggedPlaylist);
                        }
                        else
                        {
                            firstDraggedPlaylist.ParentPlaylistDocument.AddPlaylist(draggedPlaylist);
                        }
                    }

                    // This branch always consumes the drop, even when the dragged list is empty.
                    return true;
                }
            }

            // no data to be dropped or playlist drag on wrong location
            if (targetPlaylist == null)
                return isProcessed;

            // Native Playlists accept only media drops
            if (targetPlaylist.IsDefault && targetPlaylist.Name == "Foregrounds" || targetPlaylist.Name == "Backgrounds")
            {
                bool isMediaDrop = e.Data.GetDataPresent(DataFormats.FileDrop) || e.Data.GetDataPresent("ProPresenter.UI.Tools.MediaData");
                return !isMediaDrop;
            }

            //list of drag elements , List is filled in PreviewMouseMove
            List<RVPlaylist> rvPlayLists = new List<RVPlaylist>();
            if (e.Data.GetDataPresent(RVDataFormats.RVPlayListCollection))
            {
                var playListCollection = e.Data.GetData(RVDataFormats.RVPlayListCollection) as List<RVPlaylist>;
                if (playListCollection != null)
                    rvPlayLists = playListCollection;

                // Selection is cleared before the dragged playlists are inserted; the parent of
                // the last inserted clone is selected again below.
                TreeView_DeselectAll();
            }

            RVPlaylist parentPlaylist = null;

            //drag drop handling tool implementation
            var treeViewBehaviour = DragDropManager.GetDragSourceBehaviour(PART_TreeView) as TreeViewBehaviour;
            var currentPlaylistDocumentType = PlaylistDocument.DocumentType;

            // Drop target of same type as document is allowed 
            foreach (var rvPlayList in rvPlayLists)
            {
                // Default and purchased playlists are never moved by a drop.
                if (rvPlayList.IsDefault || rvPlayList.IsPurchase)
                {
                    continue;
                }

                // A Library document accepts any playlist type; other documents accept only
                // playlists of their own type.
                if ((currentPlaylistDocumentType == RVPlaylistDocumentType.Library || currentPlaylistDocumentType == rvPlayList.PlaylistType) == false)
                {
                    continue;
                }

                // Dropping onto itself, or where IsParent holds for the target and the dragged
                // playlist, is skipped.
                if (targetPlaylist != null && (IsParent(targetPlaylist, rvPlayList) || (targetPlaylist == rvPlayList)))
                {
                    continue;
                }

                rvPlayList.IsSelected = false;

                // A deep clone is inserted instead of the original. A hot-folder clone needs its
                // own watcher and file events attached.
                var currentPlaylist = rvPlayList.Clone(true);
                currentPlaylist.IsSelected = false;

                if (currentPlaylist.IsHotFolderPlaylist)
                {
                    currentPlaylist.AttachHotFolderWatcher(currentPlaylist.HotFolderPath);
                    AttachHotFolderFileEvents(currentPlaylist);
                }

                //delete the existing playlist
                if (IsDraggingOn)
                    DeleteViewItem(rvPlayList, false);

                //Target item puts it at particular location
                InsertPlaylist(targetPlaylist, currentPlaylist, treeViewBehaviour.insertTopLevel);

                parentPlaylist = currentPlaylist.ParentPlaylist;

                isProcessed = true;
            }

            // Reset after every drop, so the next drop does not remove originals unless a new drag
            // sets it.
            IsDraggingOn = false;

            if (parentPlaylist != null)
            {
                parentPlaylist.IsSelected = true;
                if (!SelectedItems.Contains(parentPlaylist))
                {
                    SelectedItems.Add(parentPlaylist);
                }
                SelectedItem = parentPlaylist;
            }

            return isProcessed;
        }

        /// <summary>
        /// Dragging needs to be ignored when a drag action is already onto the item which has already expanded thus has become visible
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private bool IsDragOnItemVisible(DragEventArgs e)
        {
            // This is called only when targetPlaylist is non-null, so the cast below holds. A
            // target with no tree item counts as visible.
            bool isVisible = true;

            var dropTargetItem = (RVPlaylist)GetTreeViewTargetItem(e);
            TreeViewItem draggedTreeViewItem = null;
            if (dropTargetItem != null)
            {
                draggedTreeViewItem = GetTreeViewItem(dropTargetItem);
            }

            if (draggedTreeViewItem != null)
            {
                isVisible = draggedTreeViewItem.IsVisible;
            }

            return isVisible;
        }

        #endregion

        #endregion
    }
}
