/*
 * A playlist that mirrors a folder on disk, keeping one media cue per file in a target folder. One
 * watcher reports file changes inside the folder, and a second watches the parent folder, filtered
 * to the folder's own name, so the folder being deleted, recreated or renamed is seen too. File
 * events are passed to the dispatcher captured when the file watcher was set up, and there they
 * insert, remove or update cues. SyncFiles reconciles the collection with the disk contents, and
 * Behavior sets each cue's trigger layer and playback mode for new and existing cues and is saved
 * with the folder path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Threading;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.FileSystem;
using ProPresenter.DO.Localization;
using Pro.DO.Application;
using Pro.DO.Storage;
using Pro.SerializationInterop.RVProtoData;
using Pro.ssAPI;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using System.IO;

namespace ProPresenter.DO.Playlists
{
    public class HotPlaylist : VisualPlaylist
    {
        /// <summary>
        /// Folder the playlist mirrors; it may be empty, in which case no watchers are created.
        /// </summary>
        private RelativePath _targetFolder;
        /// <summary>
        /// The file watcher covers every file in the target folder; the folder watcher sits on the
        /// parent folder with the target folder's name as its filter.
        /// </summary>
        private FileWatcher _fileWatcher, _folderWatcher;
        /// <summary>
        /// Captured in SetupFileWatcher and null until a valid folder has been set; handlers use it
        /// so cue changes run on the thread that set up the watcher.
        /// </summary>
        private Dispatcher _dispatcher;

        private ImportLayer _behavior;

        public override PlaylistType Type => PlaylistType.HotFolder;

        public ImportLayer Behavior
        {
            get { return _behavior; }
            set
            {
                // The callback receives the new value as n, reapplies the layer and playback
                // defaults to every existing cue, then marks the data modified.
                SetValue(nameof(Behavior), ref _behavior, value, (_, n) =>
                {
                    Collection.ForEach(c => { SetDefaults(n, c); });
                    OnDataModified();
                });
            }
        }

        public HotPlaylist(RelativePath targetFolder, UndoStack undoStack)
            : base(undoStack, "")
        {
            // An empty or whitespace path gets the localized default name; otherwise the last path
            // segment is used, e.g. C:\Media\Loops gives Loops.
            Name = string.IsNullOrWhiteSpace(targetFolder) ? LocaleStrings.MediaLibrary.NEWHOTFOLDER : Path.GetFileName(targetFolder);
            SetTargetFolder(targetFolder);
        }

        public HotPlaylist(UndoStack undoStack)
            : this(RelativePath.Empty, undoStack)
        {
        }

        public override IPlaylist<MediaCue> Clone()
        {
            // The clone is built without a folder and its base properties are copied first;
            // setting the folder afterwards creates the clone's own watchers and syncs it with the
            // disk.
            var clone = (HotPlaylist)CopyProperties(new HotPlaylist(UndoStack)
            {
                Behavior = Behavior,
                Name = Name
            });

            clone.SetTargetFolder(_targetFolder);

            return clone;
        }

        private void SetupFileWatcher(RelativePath targetFolder)
        {
            // An invalid path leaves any existing watcher in place.
            if (!targetFolder.IsValid)
                return;

            // The old watcher is stopped and unsubscribed before disposal so it cannot deliver
            // further events into this playlist.
            if (_fileWatcher != null)
            {
                _fileWatcher.EnableRaisingEvents = false;
                _fileWatcher.Created -= OnFileCreated;
                _fileWatcher.Deleted -= OnFileDeleted;
                _fileWatcher.Renamed -= OnFileRenamed;
                _fileWatcher.Changed -= OnFileChanged;
                _fileWatcher.Dispose();
            }

            _fileWatcher = new FileWatcher(targetFolder, "*.*");
            _fileWatcher.Created += OnFileCreated;
            _fileWatcher.Deleted += OnFileDeleted;
            _fileWatcher.Renamed += OnFileRenamed;
            _fileWatcher.Changed += OnFileChanged;
            _fileWatcher.EnableRaisingEvents = true;
            _dispatcher = Dispatcher.CurrentDispatcher;
        }

        private void SetupFolderWatcher(RelativePath targetFolder)
        {
            if (!targetFolder.IsValid)
                return;

            // For C:\Media\Loops this watches C:\Media with the filter Loops, so only that entry's
            // creation, deletion or rename is reported.
            var parentFolder = Directory.GetParent(targetFolder).FullName;
            var folderName = Path.GetFileName(targetFolder);

            if (_folderWatcher != null)
            {
                _folderWatcher.EnableRaisingEvents = false;
                _folderWatcher.Created -= OnFolderCreated;
                _folderWatcher.Deleted -= OnFolderDeleted;
                _folderWatcher.Renamed -= OnFolderRenamed;
                _folderWatcher.Dispose();
            }

            _folderWatcher = new FileWatcher(parentFolder, folderName);
            _folderWatcher.Created += OnFolderCreated;
            _folderWatcher.Deleted += OnFolderDeleted;
            _folderWatcher.Renamed += OnFolderRenamed;
            _folderWatcher.EnableRaisingEvents = true;
        }

        private void OnFileCreated(object sender, FileSystemEventArgs e)
        {
            _dispatcher.InvokeAsync(() =>
            {
                // Only visual media files become cues; sync: false keeps the insert from running a
                // folder sync.
                if (e.FullPath.IsVisualMediaFile())
                    InsertFiles(new RelativePath[] { e.FullPath }, sync: false);
            });
        }

        private void OnFileDeleted(object sender, FileSystemEventArgs e)
        {
            _dispatcher.InvokeAsync(() =>
            {
                // Matches are copied into an array before RemoveItems, which changes the
                // collection being searched.
                var mediaCueToRemove = Collection.Where(i => i.MediaAction.VisualMedia.SourceFile.FullPath.IsPathEqual(e.FullPath)).ToArray();
                RemoveItems(mediaCueToRemove);
            });
        }

        private void OnFileRenamed(object sender, RenamedEventArgs e)
        {
            // The new path is converted here, while the cue is looked up by its old path.
            var filePath = (RelativePath)e.FullPath;

            _dispatcher?.InvokeAsync(() =>
            {
                var mediaCue = Collection.FirstOrDefault(item =>
                    item.MediaAction.VisualMedia.SourceFile.FullPath.IsPathEqual(e.OldFullPath));

                if (mediaCue != null)
                {
                    // The cue name, action name and media source all follow the new file name.
                    mediaCue.Name = filePath.Name;
                    mediaCue.MediaAction.Name = filePath.Name;
                    mediaCue.MediaAction.VisualMedia.UpdateSource(filePath);
                }
            });
        }

        private void OnFileChanged(object sender, FileSystemEventArgs e)
        {
            var filePath = (RelativePath)e.FullPath;

            _dispatcher?.InvokeAsync(() =>
            {
                // The cue is found by equality with its source file and its media source is
                // updated to the same path, so the changed content is picked up.
                var mediaCue = Collection.FirstOrDefault(i => i.MediaAction.VisualMedia.SourceFile == filePath);

                if (mediaCue != null)
                    mediaCue.MediaAction.VisualMedia.UpdateSource(filePath);
            });
        }

        private void OnFolderCreated(object sender, FileSystemEventArgs e)
        {
            // A folder of the watched name has reappeared in the parent, so a new file watcher is
            // created and the folder contents are reconciled with the playlist, both on the
            // dispatcher the file watcher was first set up on.
            _dispatcher.InvokeAsync(() =>
            {
                SetupFileWatcher(e.FullPath);
                SyncFiles(_targetFolder);
            });
        }

        private void OnFolderDeleted(object sender, FileSystemEventArgs e)
        {
            // The parent reports that the folder was deleted: the file watcher is stopped and
            // disposed, existing cues stay in the playlist, and the data is marked modified.
            _fileWatcher.EnableRaisingEvents = false;
            _fileWatcher.Dispose();
            OnDataModified();
        }

        private void OnFolderRenamed(object sender, RenamedEventArgs e)
        {
            // The filter holds the watched folder name, so a match means a folder was renamed to
            // that name and is watched again; any other rename means the watched folder was
            // renamed away.
            if (e.Name == _folderWatcher.Filter)
                _dispatcher.InvokeAsync(() =>
                {
                    SetupFileWatcher(e.FullPath);
                    SyncFiles(_targetFolder);
                });
            else
            {
                _fileWatcher.EnableRaisingEvents = false;
                _fileWatcher.Dispose();
                OnDataModified();
            }
        }

        public void ImportFiles(IEnumerable<string> filenames)
        {
            foreach (var srcFile in filenames)
            {
                var filename = Path.GetFileName(srcFile);
                // The destination keeps the source file name inside the target folder; a name
                // already taken is replaced by a generated one, so existing files are not
                // overwritten.
                var destPath = Path.GetFullPath(Path.Combine(_targetFolder, filename));

                if (File.Exists(destPath))
                    destPath = FileHelper.GenerateNewFilename(destPath);

                // Only a copy is made here; the file watcher's Created event then adds the cue.
                File.Copy(srcFile, destPath, true);
            }
        }

        public override Playlist ProtoSerialize()
        {
            var data = base.ProtoSerialize();
            // The folder path is stored with the import behavior; any Behavior other than
            // Background or Foreground throws NotSupportedException.
            data.SmartDirectory = new Playlist.Types.FolderDirectory {SmartDirectory = _targetFolder.Serialize()};

            switch (Behavior)
            {
                case ImportLayer.Background:
                    data.SmartDirectory.ImportBehavior = Playlist.Types.FolderDirectory.Types.ImportBehavior.Background;
                    break;
                case ImportLayer.Foreground:
                    data.SmartDirectory.ImportBehavior = Playlist.Types.FolderDirectory.Types.ImportBehavior.Foreground;
                    break;
                default:
                    throw new NotSupportedException();
            }

            return data;
        }

        public override void ProtoDeserialize(Playlist data, ApplicationData applicationData, bool removeExisting = true)
        {
            // Base items load first; setting Behavior afterwards reapplies the defaults to the
            // loaded cues through the setter.
            base.ProtoDeserialize(data, applicationData, removeExisting);

            switch (data.SmartDirectory.ImportBehavior)
            {
                case Playlist.Types.FolderDirectory.Types.ImportBehavior.Background:
                    Behavior = ImportLayer.Background;
                    break;
                case Playlist.Types.FolderDirectory.Types.ImportBehavior.Foreground:
                    Behavior = ImportLayer.Foreground;
                    break;
                default:
                    throw new NotSupportedException();
            }

            // Watchers are set up without reconciling the folder contents at this point.
            SetTargetFolder(new RelativePath(data.SmartDirectory.SmartDirectory), false);
        }

        private void SetTargetFolder(RelativePath targetFolder, bool sync = true)
        {
            // Stored even when empty, so that serialization still writes a path.
            _targetFolder = targetFolder;

            if (string.IsNullOrWhiteSpace(targetFolder))
                return;

            SetupFileWatcher(targetFolder);
            SetupFolderWatcher(targetFolder);

            if (sync)
                SyncFiles(targetFolder);
        }

        protected override void OnDeserializeVisualPlaylistItems(Playlist data, ApplicationData applicationData)
        {
            base.OnDeserializeVisualPlaylistItems(data, applicationData);
            // The sync uses the current file watcher's path; with no watcher the path is null and
            // SyncFiles returns at once.
            SyncFiles(_fileWatcher?.TargetPath);
        }

        private void SyncFiles(string path)
        {
            if (string.IsNullOrWhiteSpace(path)) return;
            // The search is recursive, so files in subfolders count as present too. Both filters
            // below are deferred queries, evaluated when RemoveItems and InsertFiles enumerate
            // them.
            var existingFiles = Directory.GetFiles(path, "*.*", SearchOption.AllDirectories).Select(f => new RelativePath(f));
            var missingFiles = Collection.Where(c => !existingFiles.Contains(c.MediaAction.Media.SourceFile));
            // Example: the disk holds a.mp4 and b.jpg and the playlist holds b.jpg and c.png, so
            // c.png is removed and a.mp4 is inserted.
            var unlistedFiles = existingFiles.Where(f => !Collection.Any(c => c.MediaAction.Media.SourceFile == f));

            RemoveItems(missingFiles, false);
            InsertFiles(unlistedFiles, sync: false, showFileDialog: false);
        }

        protected override void ApplyImportSettings(MediaCue mediaCue)
        {
            base.ApplyImportSettings(mediaCue);
            // The base import settings are applied first, so the layer and playback defaults take
            // precedence over them.
            SetDefaults(Behavior, mediaCue);
        }

        private void SetDefaults(ImportLayer importLayer, MediaCue mediaCue)
        {
            MediaAction action = mediaCue.MediaAction;
            MediaBase media = action.Media;

            // Background cues fire on the background layer and loop transport media; foreground
            // cues fire on the foreground layer and stop at the end. Any other value changes
            // nothing.
            switch (importLayer)
            {
                case ImportLayer.Background:

                    action.TriggerLayer = TriggerLayer.Background;

                    if (media is ITransportMedia tMedia)
                        tMedia.Transport.PlaybackBehaviorType = PlaybackBehaviorType.Loop;

                    break;

                case ImportLayer.Foreground:

                    action.TriggerLayer = TriggerLayer.Foreground;

                    if (media is ITransportMedia tmedia)
                        tmedia.Transport.PlaybackBehaviorType = PlaybackBehaviorType.Stop;

                    break;
            }
        }
    }
}
