/*
 * Builds a media cue for one ProContent file download and keeps it in a playlist while that
 * download runs. The constructor creates the cue from the download's relative path and asset type,
 * then stores a clone beside it. Observe adds the original cue to the playlist and reports the
 * clone through the callback with the flag false. It also subscribes to progress, so a Canceled
 * status removes the cue again and reports the clone with the flag true. The playlist and the
 * callback are captured at construction and used by both paths.
 */
using ProPresenter.DO.Analytics.Events.ProContent;
using ProPresenter.DO.ProContent.Model.Download;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Downloads;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Settings;
using Pro.Common.Collections;
using Pro.Common.Downloads;
using Pro.Common.FileSystem;
using Pro.CoreApplication;
using Pro.DO.Storage;
using Pro.DO.Transitions;
using Pro.ssAPI;
using System.IO.Abstractions;

namespace ProPresenter.DO.ProContent.Downloads
{
    public class ProContentFileDownloadObserver : IFileDownloadObserver
    {
        private readonly VisualPlaylist _playlist;
        private readonly Action<ProContentDownloadObserveCallbackData> _downloadObserveCallback;

        /// <summary>
        /// The cue placed in the playlist; the callback never receives this object, only Cloned.
        /// </summary>
        public MediaCue MediaCue { get; }
        public MediaCue Cloned { get; }
        /// <summary>
        /// Setup order matters only in that Cloned must be taken after MediaCue is fully built,
        /// including its source and remote properties.
        /// </summary>
        public ProContentFileDownloadObserver(
            ProContentFileDownload fileDownload,
            VisualPlaylist playlist,
            Action<IDownloadObserverCallbackData> importCallback,
            IFileSystem fileSystem,
            IImport import,
            IApp app,
            IMediaFactory mediaFactory,
            ITransitionDescriptionCollection transitionDescriptions)
        {
            MediaCue = CreateMediaCue(fileDownload, fileSystem, import, app, mediaFactory, transitionDescriptions);
            Cloned = (MediaCue)MediaCue.Clone();
            _playlist = playlist;
            _downloadObserveCallback = importCallback;
        }

        private static MediaCue CreateMediaCue(
            ProContentFileDownload fileDownload,
            IFileSystem fileSystem,
            IImport import,
            IApp app,
            IMediaFactory mediaFactory,
            ITransitionDescriptionCollection transitionDescriptions)
        {
            var destination = CreateProContentFileDestination(fileDownload.RelativePath, fileSystem);
            var assetType = fileDownload.AssetType;
            var name = fileSystem.Path.GetFileNameWithoutExtension(destination);

            // Starts as a cue with plain visual media and is replaced by a file-media cue only for
            // visual media files. The name is the file name without extension: "loops/Blue
            // Waves.mp4" gives "Blue Waves".
            var mediaCue =
            new MediaCue(app,
                mediaFactory.CreateVisualMedia(),
                transitionDescriptions,
                true)
            {
                Name = name
            };

            if (destination.IsVisualMediaFile())
            {
                mediaCue = new MediaCue(
                    new MediaAction(
                        mediaFactory.CreateEmptyFileMedia(destination), 
                        app, 
                        transitionDescriptions), 
                    true)
                {
                    Name = name
                };
            }
            
            // Loop is checked before Countdown, so a download flagged with both gets the loop
            // settings: background layer, looping playback, scale to fill. Video settings apply
            // only when the action has video media. Import settings are applied only when neither
            // flag is set.
            if (assetType.HasFlag(ProContentDownloadAssetType.Loop))
            {
                if (mediaCue.MediaAction != null)
                {
                    mediaCue.MediaAction.TriggerLayer = TriggerLayer.Background;

                    if (mediaCue.MediaAction.VideoMedia != null)
                    {
                        mediaCue.MediaAction.VideoMedia.Transport.PlaybackBehaviorType = PlaybackBehaviorType.Loop;
                        mediaCue.MediaAction.VideoMedia.Drawing.ScaleBehavior = ScaleBehavior.ScaleToFill;
                    }
                }
            }
            else if (assetType.HasFlag(ProContentDownloadAssetType.Countdown))
            {
                if (mediaCue.MediaAction != null)
                {
                    mediaCue.MediaAction.TriggerLayer = TriggerLayer.Foreground;

                    if (mediaCue.MediaAction.VideoMedia != null)
                    {
                        mediaCue.MediaAction.VideoMedia.Transport.PlaybackBehaviorType = PlaybackBehaviorType.Stop;
                        mediaCue.MediaAction.VideoMedia.Drawing.ScaleBehavior = ScaleBehavior.ScaleToFill;
                    }
                }
            }
            else
            {
                import.ApplyImportSettings(mediaCue);
            }

            // Points any file media at the destination as a RelativePath. A cue without file media
            // skips this through the null-conditional chain.
            mediaCue.MediaAction?.FileMedia?.UpdateSource(
                false,
                new RelativePath(destination, false),
                true);

            // Tags the file with the asset identifier, so the media can be traced back to its
            // ProContent asset.
            if (mediaCue.MediaAction?.Media is IFileMedia fileMedia)
            {
                fileMedia.File.RemoteProperties =
                new ProContentFileProperties(
                    fileDownload.AssetIdentifier);
            }

            return mediaCue;
        }

        private static string CreateProContentFileDestination(string relativePath, IFileSystem fileSystem)
        {
            // Leading separators are trimmed because Path.Combine returns a rooted second argument
            // as is and drops the base. For example, "/loops/a.mp4" becomes "loops/a.mp4" and
            // lands under ProContentAssets.
            relativePath = relativePath.TrimStart(fileSystem.Path.DirectorySeparatorChar, fileSystem.Path.AltDirectorySeparatorChar);

            return fileSystem.Path.Combine(CommonPaths.ProContentAssets, relativePath);
        }

        public void Observe(IDownloadItem downloadItem)
        {
            // The cue appears in the playlist as soon as observation starts, before the download
            // finishes.
            AddCueToPlaylist(MediaCue, Cloned);

            downloadItem.WhenDownloadProgressChanged.Subscribe(d =>
            {
                // Only Canceled removes the cue; any other status leaves it in the playlist.
                if (d.Status == DownloadStatus.Canceled)
                {
                    RemoveCueFromPlaylist(MediaCue, Cloned);
                }
            });
        }

        private void AddCueToPlaylist(MediaCue mediaCue, MediaCue cloned)
        {
            _playlist.AddItem(mediaCue);
            // The false flag marks an added cue, in contrast to the true sent on removal.
            _downloadObserveCallback?.Invoke(new ProContentDownloadObserveCallbackData(cloned, false));
        }

        private void RemoveCueFromPlaylist(MediaCue mediaCue, MediaCue cloned)
        {
            _playlist.RemoveCues(mediaCue.ToEnumerable(), false);
            _downloadObserveCallback?.Invoke(new ProContentDownloadObserveCallbackData(cloned, true));
        }
    }
}
