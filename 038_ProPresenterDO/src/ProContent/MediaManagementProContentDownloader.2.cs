using System.IO.Abstractions;
using MediaManagementV2 = Pro.SerializationInterop.RVProtoData.MediaManagement.v2;

namespace ProPresenter.DO.ProContent;

/// <summary>
/// Represents a ProContent downloader that manages media assets and their downloads for playback.
/// </summary>
/// <param name="app">The application instance used to manage settings and state.</param>
/// <param name="dialogService">The service that asks the user what to download.</param>
/// <param name="userInteractionBehavior">The behavior controller for user-initiated download actions.</param>
/// <param name="consumer">The ProContent consumer that retrieves asset metadata and download information.</param>
/// <param name="downloadFailedDialogService">The service responsible for displaying dialogs when a download fails.</param>
/// <param name="mediaService">The media service V2 implementation for managing media assets.</param>
/// <param name="logger">The logger used for tracking events and errors.</param>
/// <param name="analyticEvents">The publisher for analytic events related to ProContent.</param>
/// <param name="resources">The resource service providing paths and playlist resources.</param>
/// <param name="fileSystem">The file system abstraction for interacting with media files.</param>
/// <param name="import">The import settings and logic.</param>
/// <param name="mediaFactory">The factory used to create media instances.</param>
/// <param name="transitionDescriptions">The collection of transitions used when creating media cues.</param>
/// <param name="workspacePathProvider">Provides the currently open workspace that downloads are registered against.</param>
/// <param name="thumbnailCache">The cache used to fetch thumbnail images.</param>
/// <param name="delayFactory">The factory used to bound the wait for a thumbnail's first download.</param>
public class MediaManagementProContentDownloader(
    Settings.IApp app,
    IProContentDialogService dialogService,
    IProContentUserInteractionBehavior userInteractionBehavior,
    Consumer.IProContentConsumer consumer,
    IProContentDownloadFailedDialogService downloadFailedDialogService,
    Pro.CoreApplication.Media.V2.IMediaServiceV2 mediaService,
    Pro.Common.Logging.ILogger logger,
    Analytics.Events.ProContent.IProContentAnalyticEventsPublisher analyticEvents,
    IProPresenterResourceService resources,
    IFileSystem fileSystem,
    Settings.IImport import,
    Media.IMediaFactory mediaFactory,
    Pro.DO.Transitions.ITransitionDescriptionCollection transitionDescriptions,
    Pro.DO.IWorkspacePathProvider workspacePathProvider,
    Cache.IUriCacheService<Cache.NullableBitmapSource> thumbnailCache,
    Pro.Common.Delay.IDelayFactory delayFactory)
    : ProContentDownloaderBase(dialogService)
{
    // The deadline caps how long a download waits for its freshly downloaded thumbnail.
    // A failed or slow thumbnail fetch then plants a stand-in instead of stalling the whole import.
    private static readonly TimeSpan StandInFetchDeadline = TimeSpan.FromSeconds(2);

    protected override async Task DownloadAssetAsync(Model.Asset.IProContentAsset asset)
    {
        if (asset is Model.Asset.IProContentDownloadableAsset downloadableAsset)
        {
            await userInteractionBehavior.ExecuteDownloadAsync(
                b => GetDownloadInfo(b),
                toDownload => DoDownloadWithMediaManagement(toDownload),
                downloadableAsset);
        }
    }

    protected override async Task DownloadCollectionAsync(Model.Collection.IProContentCollection collection)
    {
        if (collection is Model.Collection.IProContentDownloadableCollection downloadableCollection)
        {
            await userInteractionBehavior.ExecuteDownloadAsync(
                asset => GetDownloadInfo(downloadableCollection),
                toDownload => DoDownloadWithMediaManagement(toDownload),
                downloadableCollection);
        }
    }

    public override async Task ImportAssetAsync(
        Model.Asset.IProContentDownloadableAsset asset,
        Playlists.VisualPlaylist playlist,
        Action<DO.Downloads.IDownloadObserverCallbackData>? importCallback = null)
    {
        var downloadInfo = GetDownloadInfo(asset, playlist);

        if (downloadInfo != null)
        {
            await DoDownloadWithMediaManagement(downloadInfo, importCallback);
        }
    }

    private async Task DoDownloadWithMediaManagement(
        IProContentDownloadInfo downloadInfo,
        Action<DO.Downloads.IDownloadObserverCallbackData>? importCallback = null)
    {
        // A playlist that is not a VisualPlaylist ends the download quietly, with no failure
        // dialog.
        if (downloadInfo.TargetPlaylist is not Playlists.VisualPlaylist playlist || mediaService is null)
        {
            return;
        }

        var workspacePath = workspacePathProvider.Current;
        // Without an open workspace nothing can be registered, so the user sees a generic failure
        // before any network request is made.
        if (string.IsNullOrWhiteSpace(workspacePath))
        {
            downloadFailedDialogService.Show(new Pro.Common.HTTP.Results.ErrorResult());
            return;
        }

        var downloadResult = await consumer.GetDownloadDataAsync(downloadInfo.Format.Id);

        if (downloadResult is not Pro.Common.HTTP.Results.SuccessResult<Consumer.Model.Download.DownloadAssets> success)
        {
            downloadFailedDialogService.Show(downloadResult);
            return;
        }

        // The workspace can change while the download data is fetched; nothing has been registered
        // yet, so dropping the whole batch here needs no cleanup.
        if (!string.Equals(workspacePathProvider.Current, workspacePath, StringComparison.OrdinalIgnoreCase))
        {
            return;
        }

        // Runs only after both checks pass, so a rejected or abandoned download never inserts the
        // playlist.
        Media.MediaHelper.InsertPlaylist(playlist, resources.VisualPlaylists, app.SelectedMediaPlaylist);

        // Armed on the first item that needs it; one shared deadline caps the remaining thumbnail
        // fetches at a single StandInFetchDeadline rather than one per item.
        Task? deadline = null;

        // Synchronously start the thumbnail fetch per asset before awaiting the
        // (potentially slower) media service reference registration so the thumbnail bitmap
        // may be available immediately once we continue. ToArray materializes the query now.
        var mediaCreations = success.Data.Assets
            .Where(x => downloadInfo.AssetTypesToDownload.HasFlag(x.AssetType.ToDownloadAssetType()))
            .Select(asset => (Asset: asset, ThumbnailFetch: thumbnailCache.GetAsync(asset.ThumbnailUrl)))
            .ToArray();

        foreach (var (asset, thumbnailFetch) in mediaCreations)
        {
            var fileDownload = Model.Download.ProContentFileDownload.FromFileDownload(asset);
            // Returns null when the relative path leaves the assets directory or the file is not a
            // visual media type; such items are logged and skipped.
            var mediaCue = CreateMediaCue(fileDownload, fileSystem, import, app, mediaFactory, transitionDescriptions);

            if (mediaCue?.MediaAction?.FileMedia is null)
            {
                logger.Error("Failed to create media action for {0}", asset.AssetIdentifier);
                continue;
            }

            var result = await mediaService.AddProContentReference(
                new MediaManagementV2.AddProContentReference
                {
                    Id = new MediaManagementV2.ReferenceIdentifier
                    {
                        Uuid = mediaCue.MediaAction.FileMedia.ID.ToString(),
                        ContainerId = string.Empty,
                    },
                    Priority = MediaManagementV2.Priority.High,
                    UserInitiated = true,
                    DownloadDetails = new MediaManagementV2.ProContentDownloadDetails
                    {
                        AssetIdentifier = asset.AssetIdentifier,
                        DisplayName = asset.DisplayName,
                        AssetType = asset.AssetType.ToProtoAssetType(),
                        DownloadUrl = asset.DownloadUrl.ToString(),
                        ThumbnailUrl = asset.ThumbnailUrl.ToString(),
                        RelativePath = asset.RelativePath.ToString(),
                    },
                },
                new MediaManagementV2.Workspace
                {
                    Path = workspacePath,
                });

            if (result is Pro.CoreApplication.Media.MediaServiceV2ErrorResponse<MediaManagementV2.RequestError> errorResponse)
            {
                logger.Error(
                    "Failed to add media content reference with error {0} - {1}",
                    errorResponse.Error.Code, asset.DisplayName);
                downloadFailedDialogService.Show(new Pro.Common.HTTP.Results.ErrorResult());
                continue;
            }

            // Reached when the service answers neither with an error nor with an OK carrying a
            // parseable, non-empty asset UUID; the reference keyed by the media ID must then be
            // released.
            if (result is not Pro.CoreApplication.Media.MediaServiceOkResponse<MediaManagementV2.AddProContentReferenceResponse> response ||
                !Guid.TryParse(response.Data?.AssetUuid, out var assetId) ||
                assetId == Guid.Empty)
            {
                // Fail closed: an authored document must be registry-referenceable.
                // Release the never-published retained reference, then drop/fail the
                // item with no success analytics, thumbnail seed, or imported event.
                logger.Error("Registering {0} returned no authoritative asset identity", asset.DisplayName);
                await ReleaseReferenceAsync(mediaCue.MediaAction.FileMedia.ID, workspacePath);
                downloadFailedDialogService.Show(new Pro.Common.HTTP.Results.ErrorResult());
                continue;
            }

            var media = mediaCue.MediaAction.FileMedia;

            // Give the fetch a bounded head start so a usable thumbnail wins the common case;
            // when it loses, no thumbnail is seeded for this item.
            if (!thumbnailFetch.IsCompleted)
            {
                // The deadline is created once and reused, so a batch of slow thumbnails waits
                // about two seconds in total, not two seconds per item.
                deadline ??= delayFactory.Delay(StandInFetchDeadline);
                await Task.WhenAny(thumbnailFetch, deadline);
            }

            System.Windows.Media.Imaging.BitmapSource? thumbnail = null;

            // Still incomplete here means the deadline won, and the item proceeds with no
            // thumbnail; the fetch itself keeps running.
            if (thumbnailFetch.IsCompleted)
            {
                // The await does not block because the task is already complete; any exception
                // from the fetch is rethrown at this point.
                thumbnail = (System.Windows.Media.Imaging.BitmapSource?)await thumbnailFetch;
            }

            // The fetch is not cancellable and may outlive a workspace switch. The reference was
            // already registered against the captured workspace, so release it workspace-scoped and bail.
            if (!string.Equals(workspacePathProvider.Current, workspacePath, StringComparison.OrdinalIgnoreCase))
            {
                // Released against the captured path, not the current one, because that is where
                // the reference was registered. Later items are skipped as well, since every one
                // of them would hit the same mismatch.
                await ReleaseReferenceAsync(media.ID, workspacePath, reportFailure: true);
                return;
            }

            // Element import remaps authored media to the authoritative source-registry
            // id so the copied document resolves after close/reopen/rename.
            media.ApplyAuthoritativeIdentity(media.ID, assetId, "1");

            // An existing ThumbnailId is never overwritten; only a thumbnail that arrived in time
            // is seeded.
            if (thumbnail is not null && media is Media.VisualMedia visualMedia && visualMedia.Drawing.ThumbnailId is null)
            {
                Pro.Common.Utility.MediaThumbnailImages.SeedStandIn(media.ID, thumbnail);
                visualMedia.Drawing.ThumbnailId = media.ID;
            }

            analyticEvents.Download(false);
            playlist.AddItem(mediaCue);
            // The callback receives a clone, so anything the caller changes does not touch the cue
            // already added to the playlist.
            importCallback?.Invoke(new ProContentDownloadObserveCallbackData((Cues.MediaCue)mediaCue.Clone(), false));
        }
    }

    /// <summary>
    /// Releases a reference whose media was never published so it cannot retain
    /// cached source material indefinitely. Retain was user-initiated, so release is.
    /// </summary>
    private async Task ReleaseReferenceAsync(Guid referenceId, string workspacePath, bool reportFailure = false)
    {
        var request = new MediaManagementV2.RemoveMediaReferences
        {
            UserInitiated = true,
        };

        request.Id.Add(
            new MediaManagementV2.ReferenceIdentifier
            {
                Uuid = referenceId.ToString(),
                ContainerId = string.Empty,
            });

        // Exceptions are swallowed so that a failed release never aborts the remaining items in
        // the loop.
        try
        {
            var removeResult = await mediaService.RemoveMediaReference(
                request,
                new MediaManagementV2.Workspace
                {
                    Path = workspacePath,
                });

            if (removeResult is not Pro.CoreApplication.Media.MediaServiceOkResponse<MediaManagementV2.RemoveMediaReferenceResponse>)
            {
                logger.Error("Failed to release unpublished ProContent reference {0}: {1}", referenceId, removeResult);

                if (reportFailure)
                {
                    downloadFailedDialogService.Show(new Pro.Common.HTTP.Results.ErrorResult());
                }
            }
        }
        catch (Exception e)
        {
            logger.Error("Failed to release unpublished ProContent reference {0}: {1}", referenceId, e);

            if (reportFailure)
            {
                downloadFailedDialogService.Show(new Pro.Common.HTTP.Results.ErrorResult());
            }
        }
    }

    private static Cues.MediaCue? CreateMediaCue(
        Model.Download.ProContentFileDownload fileDownload,
        IFileSystem fileSystem,
        Settings.IImport import,
        Settings.IApp app,
        Media.IMediaFactory mediaFactory,
        Pro.DO.Transitions.ITransitionDescriptionCollection transitionDescriptions)
    {
        string destinationPath;

        try
        {
            destinationPath = CreateProContentFileDestination(fileDownload.RelativePath, fileSystem);
        }
        catch (ArgumentException)
        {
            return null;
        }

        if (!Pro.Common.FileSystem.FilenameExtensions.IsVisualMediaFile(destinationPath))
        {
            return null;
        }

        var assetType = fileDownload.AssetType;

        // Loop and countdown assets get type-specific layer and playback settings;
        // every other visual type follows the user's import settings.
        var mediaCue = new Cues.MediaCue(new Actions.MediaAction(mediaFactory.CreateEmptyFileMedia(destinationPath), app, transitionDescriptions), true)
        {
            Name = fileSystem.Path.GetFileNameWithoutExtension(destinationPath),
        };

        if (assetType.HasFlag(Model.Download.ProContentDownloadAssetType.Loop))
        {
            if (mediaCue.MediaAction is not null)
            {
                mediaCue.MediaAction.TriggerLayer = Media.TriggerLayer.Background;

                if (mediaCue.MediaAction.VideoMedia is not null)
                {
                    mediaCue.MediaAction.VideoMedia.Transport.PlaybackBehaviorType = Pro.ssAPI.PlaybackBehaviorType.LoopUntilTriggeredOff;
                    mediaCue.MediaAction.VideoMedia.Drawing.ScaleBehavior = Pro.ssAPI.ScaleBehavior.Fill;
                }
            }
        }
        else if (assetType.HasFlag(Model.Download.ProContentDownloadAssetType.Countdown))
        {
            if (mediaCue.MediaAction is not null)
            {
                mediaCue.MediaAction.TriggerLayer = Media.TriggerLayer.Foreground;

                if (mediaCue.MediaAction.VideoMedia is not null)
                {
                    mediaCue.MediaAction.VideoMedia.Transport.PlaybackBehaviorType = Pro.ssAPI.PlaybackBehaviorType.StopAtEnd;
                    mediaCue.MediaAction.VideoMedia.Drawing.ScaleBehavior = Pro.ssAPI.ScaleBehavior.Fill;
                }
            }
        }
        else
        {
            import.ApplyImportSettings(mediaCue);
        }

        // The source is set after the type-specific settings, so the cue points at the destination
        // under the assets directory.
        mediaCue.MediaAction?.FileMedia?.UpdateSource(true, new Pro.DO.Storage.RelativePath(destinationPath, false), true);

        if (mediaCue.MediaAction?.Media is Media.IFileMedia fileMedia)
        {
            fileMedia.File.RemoteProperties = new Media.Properties.File.ProContentFileProperties(
                fileDownload.AssetIdentifier,
                fileDownload.DisplayName,
                fileDownload.DownloadUrl!.ToString(),
                fileDownload.ThumbnailUrl!.ToString(),
                fileDownload.RelativePath,
                fileDownload.AssetType);
        }

        return mediaCue;
    }

    /// <summary>
    /// Throws ArgumentException for a path such as "../x" that resolves outside the assets base;
    /// CreateMediaCue relies on catching it.
    /// </summary>
    internal static string CreateProContentFileDestination(string relativePath, IFileSystem fileSystem)
    {
        // Strip any leading separator regardless of which one the path uses, so Path.Combine
        // does not treat the result as rooted and discard the ProContent assets base directory.
        relativePath = relativePath.TrimStart(fileSystem.Path.DirectorySeparatorChar, fileSystem.Path.AltDirectorySeparatorChar);
        var destinationPath = fileSystem.Path.Combine(CommonPaths.ProContentAssets, relativePath);

        if (!IsWithinProContentAssets(destinationPath, fileSystem))
        {
            throw new ArgumentException("The relative path must stay inside the ProContent assets directory.", nameof(relativePath));
        }

        return destinationPath;
    }

    private static bool IsWithinProContentAssets(string path, IFileSystem fileSystem)
    {
        // An empty base path falls back to the current directory, so GetFullPath always receives a
        // non-empty argument.
        var baseDirectory = string.IsNullOrEmpty(CommonPaths.ProContentAssets) ? "." : CommonPaths.ProContentAssets;
        var basePath = fileSystem.Path.GetFullPath(baseDirectory)
            .TrimEnd(fileSystem.Path.DirectorySeparatorChar, fileSystem.Path.AltDirectorySeparatorChar)
            + fileSystem.Path.DirectorySeparatorChar;
        var fullPath = fileSystem.Path.GetFullPath(path);
        // The comparison ignores case to match case-insensitive file systems, where differently
        // cased paths name the same directory.
        return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
    }
}
