/*
 * Places downloaded ProContent assets into a visual playlist as media cues, then imports each
 * finished file into the ProContent assets folder. It wraps another download processor. For each
 * asset it first adds a placeholder cue to the target playlist and records it with its download
 * destination path, then hands the download to the wrapped processor. When a download completes, a
 * single-file import is started, and its callback points a cue at the imported file; when a
 * download fails or an import does not complete the file, the cue is removed. The optional
 * callback receives a cloned cue with false on each addition and true on each removal.
 */
using System;
using System.Collections.Generic;
using System.IO.Abstractions;
using System.Linq;
using System.Threading.Tasks;
using Pro.Common;
using Pro.Common.Downloads;
using Pro.Common.Collections;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.DO.Storage;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.ProContent.Model.Download;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Media;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Preferences;

namespace ProPresenter.DO.ProContent.Import
{
    public class MediaBinImportProcessor : IProContentDownloadDataProcessor
    {
        /// <summary>
        /// Holds every cue this instance has created. Later lookups compare download destinations
        /// and import request paths against MediaCueData.File with FirstOrDefault, so when two
        /// assets share a destination the earliest entry wins.
        /// </summary>
        private readonly List<MediaCueData> _createdCues = new List<MediaCueData>();

        /// <summary>
        /// The wrapped processor computes destination paths and performs the actual downloads; this
        /// class only adds playlist and import handling around it.
        /// </summary>
        private readonly IProContentDownloadDataProcessor _processor;
        private readonly IFileSystem _fileSystem;
        private readonly IImportProcessFactory _importProcessFactory;
        private readonly ILogger _logger;
        private readonly IImport _import;
        private readonly IProPresenterResourceService _resources;
        private readonly IApp _app;
        private readonly Action<ImportCallbackData> _importCallback;

        public MediaBinImportProcessor(IProContentDownloadDataProcessor processor,
            IFileSystem fileSystem,
            IImportProcessFactory importProcessFactory,
            ILogger logger,
            IImport import,
            IProPresenterResourceService resources,
            IApp app,
            Action<ImportCallbackData> importCallback = null)
        {
            _processor = processor;
            _fileSystem = fileSystem;
            _importProcessFactory = importProcessFactory;
            _logger = logger;
            _import = import;
            _resources = resources;
            _app = app;
            _importCallback = importCallback;
        }

        public async Task<IEnumerable<IDownloadItem>> ProcessDownloadDataAsync(
            IEnumerable<ProContentFileDownload> downloadData, IProContentDownloadInfo downloadInfo)
        {
            // Without a visual target playlist nothing is downloaded and an empty result is
            // returned, because every cue needs a playlist to live in.
            if (!(downloadInfo?.TargetPlaylist is VisualPlaylist playlist)) return Array.Empty<IDownloadItem>();

            // The playlist is inserted through MediaHelper, together with the app's current media
            // playlist selection, before any cue is added to it.
            MediaHelper.InsertPlaylist(playlist, _resources.VisualPlaylists, _app.SelectedMediaPlaylist);

            var downloadTasks = new List<Task<IDownloadItem>>();
            foreach (ProContentFileDownload data in downloadData)
            {
                // The cue is created and recorded synchronously before its download starts, so
                // DoDownloadAsync can find it by destination once the download finishes.
                CreateCueForDownloadData(data, playlist);
                downloadTasks.Add(DoDownloadAsync(data));
            }

            // Downloads run concurrently. The result holds all items in input order, including
            // failed ones.
            return await Task.WhenAll(downloadTasks);
        }

        private void CreateCueForDownloadData(ProContentFileDownload data, VisualPlaylist playlist)
        {
            MediaCue cue = CreateMediaCue(data.RelativePath, data.AssetType);

            // Only file-based media get the asset identifier as remote properties; other media get
            // none.
            if (cue.MediaAction.Media is IFileMedia fileMedia)
            {
                fileMedia.File.RemoteProperties = new Media.Properties.File.ProContentFileProperties(data.AssetIdentifier);
            }

            // This is the same destination path the wrapped processor downloads to. With
            // ProContentDownloadDataProcessor as the wrapped processor, this call also creates the
            // folder and throws for paths escaping the downloads folder, which faults the returned
            // task and stops the loop before later assets.
            string destinationFile = CreateDestinationFile(data);
            var createdCue = new MediaCueData(cue, destinationFile, playlist, data.AssetType);
            playlist.AddItem(cue);

            // Listeners get the clone made in MediaCueData, not the live cue, with false marking
            // an addition.
            _importCallback?.Invoke(new ImportCallbackData(createdCue.Cloned, false));

            _createdCues.Add(createdCue);
        }

        public string CreateDestinationFile(ProContentFileDownload download)
            => _processor.CreateDestinationFile(download);

        public async Task<IDownloadItem> DoDownloadAsync(ProContentFileDownload download)
        {
            // A null item, or any status other than Completed and Failed, leaves the cue in the
            // playlist untouched.
            IDownloadItem item = await _processor.DoDownloadAsync(download);
            if (item != null)
            {
                if (item.Status == DownloadStatus.Completed)
                {
                    StartImportForCompletedDownload(item);
                }
                else if (item.Status == DownloadStatus.Failed)
                {
                    // A failed download removes its placeholder cue from the playlist and reports
                    // the clone with true, marking a removal.
                    RemoveCueForCancelledDownload(item);
                }
            }

            return item;
        }

        private void RemoveCueForCancelledDownload(IDownloadItem failedItem)
        {
            // The match is an exact, case-sensitive string comparison between the download's
            // destination and the path recorded when the cue was created.
            MediaCueData data = _createdCues.FirstOrDefault(c => c.File == failedItem.Destination);
            if (data != null)
            {
                data.Playlist.RemoveCues(data.Cue.ToEnumerable(), false);
                _importCallback?.Invoke(new ImportCallbackData(data.Cloned, true));
            }
        }

        private void StartImportForCompletedDownload(IDownloadItem item)
        {
            MediaCueData createdCue = _createdCues.FirstOrDefault(c => c.File == item.Destination);
            // A completed download with no recorded cue is not imported at all.
            if (createdCue == null) return;

            // Each completed file gets its own import process, so each import finishes and reports
            // independently.
            IImportProcess process = _importProcessFactory.Create(CreateRequest(createdCue).ToEnumerable());
            if (process != null)
            {
                process.ShowProgressDialog = false;
                // The handler is attached before StartImport, so even an import that finishes at
                // once still reaches it.
                process.ImportComplete += Process_ImportComplete;

                process.StartImport();
            }
        }

        private void Process_ImportComplete(IImportProcess process)
        {
            // The handler detaches first, so it runs once per process.
            process.ImportComplete -= Process_ImportComplete;

            foreach (var request in process.Requests.OfType<FileImportRequest>())
            {
                // Each request the process did not complete loses its cue; the cue is found by
                // comparing the request path with the recorded download path.
                if (!process.CompletedRequests.Contains(request))
                {
                    MediaCueData data = _createdCues.FirstOrDefault(c => c.File == request.FullName);
                    if (data != null)
                    {
                        data.Playlist.RemoveCues(data.Cue.ToEnumerable(), false);
                        _importCallback?.Invoke(new ImportCallbackData(data.Cloned, true));
                    }
                }
            }

            // delete leftover files
            Pro.Common.Background.TaskExtensions.ExecuteAsync(DeleteTempFilesAsync(process));
        }

        /// <summary>
        /// Deletes the source file of each completed request, one Task.Run per file. A failed
        /// delete is logged and does not stop the others, and files of incomplete requests are left
        /// in place.
        /// </summary>
        private async Task DeleteTempFilesAsync(IImportProcess process)
        {
            var deleteTasks = new List<Task>();
            foreach (var request in process.CompletedRequests.OfType<FileImportRequest>())
            {
                deleteTasks.Add(Task.Run(() =>
                {
                    try
                    {
                        _fileSystem.File.Delete(request.FullName);
                    }
                    catch (Exception ex)
                    {
                        _logger.Error(ex);
                    }
                }));
            }

            await Task.WhenAll(deleteTasks);
        }

        protected MediaCue CreateMediaCue(string file, ProContentDownloadAssetType assetType)
        {
            // The cue name is the file name without its extension, e.g. "packs/Sunrise Loop.mp4"
            // gives "Sunrise Loop".
            string name = _fileSystem.Path.GetFileNameWithoutExtension(file);
            // The cue starts with empty visual media. Only files recognised as visual media
            // replace it with a cue whose media is created from the path and flagged as
            // ProContent.
            var mediaCue = new MediaCue(new VisualMedia(null), true) { Name = name };
            if (file.IsVisualMediaFile())
            {
                VisualMedia media = (VisualMedia)MediaHelper.CreateEmptyMedia(file);
                media.IsProContent = true;
                mediaCue = new MediaCue(new MediaAction(media), true) { Name = name };
            }

            switch (assetType)
            {
                // Flags are tested in order, so a type carrying both Loop and Countdown gets the
                // loop settings: background layer, plus looping playback and fit scaling when the
                // cue has video media.
                case ProContentDownloadAssetType _ when assetType.HasFlag(ProContentDownloadAssetType.Loop):
                    mediaCue.MediaAction.TriggerLayer = TriggerLayer.Background;
                    if (mediaCue.MediaAction.VideoMedia != null)
                    {
                        mediaCue.MediaAction.VideoMedia.Transport.PlaybackBehaviorType = Pro.ssAPI.PlaybackBehaviorType.Looping;
                        mediaCue.MediaAction.VideoMedia.Drawing.ScaleBehavior = Pro.ssAPI.ScaleBehavior.Fit;
                    }
                    break;

                // Countdowns go on the foreground layer and play once, also with fit scaling when
                // video media exists.
                case ProContentDownloadAssetType _ when assetType.HasFlag(ProContentDownloadAssetType.Countdown):
                    mediaCue.MediaAction.TriggerLayer = TriggerLayer.Foreground;
                    if (mediaCue.MediaAction.VideoMedia != null)
                    {
                        mediaCue.MediaAction.VideoMedia.Transport.PlaybackBehaviorType = Pro.ssAPI.PlaybackBehaviorType.Once;
                        mediaCue.MediaAction.VideoMedia.Drawing.ScaleBehavior = Pro.ssAPI.ScaleBehavior.Fit;
                    }
                    break;

                // Every other type, such as Image or Pack, gets the import service's configured
                // settings instead of fixed ones.
                default:
                    _import.ApplyImportSettings(mediaCue);
                    break;
            }

            return mediaCue;
        }

        private FileImportRequest CreateRequest(MediaCueData createdCue)
        {
            // The folder structure below the downloads folder is kept. The downloads prefix is
            // stripped from the path, and any remaining directory part is combined with the
            // ProContent assets folder and created before the import targets it.
            string targetFile = createdCue.File.Replace(CommonPaths.Downloads, "");
            string subDir = _fileSystem.Path.GetDirectoryName(targetFile);
            if (!string.IsNullOrEmpty(subDir))
            {
                subDir = _fileSystem.Path.Combine(CommonPaths.ProContentAssets, subDir);
                _fileSystem.Directory.CreateDirectory(subDir);
            }

            bool shouldDeleteInitialCue = false;
            MediaCue mediaCue = createdCue.Cue;
            MediaCue cloned = createdCue.Cloned;
            VisualPlaylist playlist = createdCue.Playlist;

            // Non-visual files had only a placeholder cue, which the completion callback replaces
            // with a cue built from the imported file.
            if (!createdCue.File.IsVisualMediaFile())
            {
                shouldDeleteInitialCue = true;
            }

            // An existing file with the same name in the target folder is overwritten.
            return new FileImportRequest(createdCue.File)
            {
                TargetFolder = subDir,
                OverWriteOnConflict = true,
                CompleteCallback = (_, importedFile) =>
                {
                    // On the first call for a non-visual file, the placeholder is reported as
                    // removed and taken out of the playlist. The flag is then cleared so this runs
                    // once.
                    if (shouldDeleteInitialCue)
                    {
                        _importCallback?.Invoke(new ImportCallbackData(cloned, true));
                        playlist.RemoveCues(mediaCue.ToEnumerable(), false);
                        shouldDeleteInitialCue = false;
                        mediaCue = null;
                    }

                    // A null cue means no existing cue can be reused, either because the
                    // placeholder was dropped or because an earlier call already used the original
                    // cue. A fresh cue is then built from the imported file, added to the playlist
                    // and reported as an addition.
                    if (mediaCue == null)
                    {
                        mediaCue = CreateMediaCue(importedFile, createdCue.AssetType);
                        cloned = mediaCue.Clone() as MediaCue;
                        playlist.AddItem(mediaCue);

                        _importCallback?.Invoke(new ImportCallbackData(cloned, false));
                    }

                    // Both the live cue and the clone held by listeners are pointed at the
                    // imported file.
                    mediaCue.MediaAction.Media.UpdateSource(importedFile, true);
                    cloned.MediaAction.Media.UpdateSource(importedFile, true);
                    // Clearing the cue after each call means any further call for this request
                    // creates a new cue instead of reusing this one.
                    mediaCue = null;
                }
            };
        }

        /// <summary>
        /// Pairs the playlist cue with its download destination, owning playlist, asset type and a
        /// clone taken at construction. The callback receives the clone, not the live cue, on both
        /// addition and removal.
        /// </summary>
        private sealed class MediaCueData
        {
            public MediaCue Cue { get; }
            public MediaCue Cloned { get; }
            public string File { get; }
            public VisualPlaylist Playlist { get; }
            public ProContentDownloadAssetType AssetType { get; }

            public MediaCueData(MediaCue cue, string file, VisualPlaylist playlist,
                ProContentDownloadAssetType assetType)
            {
                Cue = cue;
                Cloned = cue.Clone() as MediaCue;
                File = file;
                Playlist = playlist;
                AssetType = assetType;
            }
        }
    }
}
