/*
 * Imports a downloadable sticker as looping video media and registers it with the media service
 * for download. Import runs its checks at once, builds the media with a seeded preview thumbnail,
 * and returns right away. The download lookup, source update and registration then run in the
 * background. They settle a shared completion source whose task travels inside the returned
 * ImportedSticker. A second background task waits on that same result and releases the preview
 * thumbnail when the download is not available. ReleaseAsync undoes an import by dropping the
 * thumbnail and removing the media reference from the workspace that registered it.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Pro.Common.Background;
using Pro.Common.FileSystem;
using Pro.Common.Internet;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.DO.Storage;
using Pro.SerializationInterop.RVProtoData.MediaManagement.v2;
using ProPresenter.DO.ProContent.Consumer;
using ProPresenter.DO.ProContent.Consumer.Model.Download;
using Pro.Common.HTTP.Results;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.ProContent.Model.Download;
using ProPresenter.DO.ProContent.Model.Format;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Properties.File;
using System.Windows.Media.Imaging;
using System.IO.Abstractions;

namespace ProPresenter.DO.ProContent;

public class StickerMediaImporter : IStickerMediaImporter
{
    private readonly IProContentConsumer _consumer;
    private readonly IInternetAccessCheck _internetAccessCheck;
    private readonly Pro.CoreApplication.Media.V2.IMediaServiceV2 _mediaService;
    private readonly IMediaFactory _mediaFactory;
    private readonly IFileSystem _fileSystem;
    private readonly IProContentDownloadFailedDialogService _dialogService;
    private readonly IStickerSignInDialogService _signInDialogService;
    private readonly ILogger _logger;
    private readonly Pro.DO.IWorkspacePathProvider _workspacePathProvider;

    public StickerMediaImporter(
        IProContentConsumer consumer,
        IInternetAccessCheck internetAccessCheck,
        Pro.CoreApplication.Media.V2.IMediaServiceV2 mediaService,
        IMediaFactory mediaFactory,
        IFileSystem fileSystem,
        IProContentDownloadFailedDialogService dialogService,
        IStickerSignInDialogService signInDialogService,
        ILogger logger,
        Pro.DO.IWorkspacePathProvider workspacePathProvider)
    {
        _consumer = consumer;
        _internetAccessCheck = internetAccessCheck;
        _mediaService = mediaService;
        _mediaFactory = mediaFactory;
        _fileSystem = fileSystem;
        _dialogService = dialogService;
        _signInDialogService = signInDialogService;
        _logger = logger;
        _workspacePathProvider = workspacePathProvider;
    }

    /// <summary>
    /// Returns null when any check fails, in this order: internet, sign-in, a Lottie format, a
    /// workspace. Each failure first shows a dialog or writes a log. A non-null result only means
    /// the media was created; the download outcome arrives later through the task it carries.
    /// </summary>
    public ImportedSticker? Import(IProContentDownloadableAsset asset, BitmapSource? preview = null)
    {
        if (!_internetAccessCheck.Available())
        {
            _dialogService.ShowInternetUnavailable();
            return null;
        }

        if (!_consumer.IsAuthorized)
        {
            _signInDialogService.ShowSignInRequired();
            return null;
        }

        var format = SelectFormat(asset);
        if (format == null)
        {
            _logger.Warning("[{0}] Sticker {1} has no downloadable format", nameof(StickerMediaImporter), asset.DisplayName);
            return null;
        }

        // The path is captured once and stored in the result. Registration and a later
        // ReleaseAsync therefore both use this same workspace.
        var workspacePath = _workspacePathProvider.Current;
        if (string.IsNullOrWhiteSpace(workspacePath))
        {
            _logger.Error("Cannot import a Sticker without a workspace");
            _dialogService.Show(new ErrorResult());

            return null;
        }

        var media = CreateMedia(format);
        media.Transport.PlaybackBehaviorType = Pro.ssAPI.PlaybackBehaviorType.Loop;
        // The preview is seeded under the media's own id, and the thumbnail points at that id. The
        // media shows the preview until the downloaded file takes over.
        if (preview != null)
        {
            Pro.Common.Utility.MediaThumbnailImages.SeedStandIn(media.ID, preview);
            media.Drawing.ThumbnailId = media.ID;
        }

        // Provisional remote properties that hold only the format id, with asset type Unknown. A
        // successful lookup in ResolveDownloadAsync replaces them.
        media.File.RemoteProperties = new ProContentFileProperties(
            format.Id,
            null,
            null,
            null,
            null,
            ProContentDownloadAssetType.Unknown
        );

        // Settled with the download's outcome; never faulted.
        var downloadResolved = new TaskCompletionSource<StickerDownloadResult>();

        // Started without awaiting. The callback given to ExecuteAsync settles the source with an
        // error result. Every settle uses TrySetResult, so the first outcome wins and later ones
        // are ignored.
        ResolveDownloadAsync(media, asset, format, workspacePath, downloadResolved)
            .ExecuteAsync(_ => downloadResolved.TrySetResult(new StickerDownloadResult(new ErrorResult())));

        // Also started without awaiting. It acts only once the download result is settled.
        ReleaseStandInIfNotComingAsync(downloadResolved.Task, media.ID).ExecuteAsync();

        // Returned before the download finishes. Callers await the carried task and can pass its
        // result to ReportFailure.
        return new ImportedSticker(media, NaturalSize(format), downloadResolved.Task, workspacePath);
    }

    // Hands back the stand-in preview image when the download is not available.
    private static async Task ReleaseStandInIfNotComingAsync(Task<StickerDownloadResult> downloadResolved, Guid mediaId)
    {
        // The continuation needs no particular context, since it only releases the thumbnail
        // image.
        var result = await downloadResolved.ConfigureAwait(false);
        if (!result.IsAvailable)
        {
            Pro.Common.Utility.MediaThumbnailImages.Release(mediaId);
        }
    }

    /// <summary>
    /// Picks the first format whose file name is a Lottie file. An asset with no such format gets
    /// null, and Import stops with a warning.
    /// </summary>
    private static IProContentFormat? SelectFormat(IProContentDownloadableAsset asset)
    {
        return asset.Formats.FirstOrDefault(format => FileName(format).IsLottieFile());
    }

    /// <summary>
    /// Both sides must be positive. For example, 512×512 gives (512, 512), while 512×0 gives null,
    /// meaning no natural size is known.
    /// </summary>
    private static Vector2<int>? NaturalSize(IProContentFormat? format)
    {
        if (format == null || format.Width <= 0 || format.Height <= 0)
        {
            return null;
        }

        return new Vector2<int>(format.Width, format.Height);
    }

    private VideoMedia CreateMedia(IProContentFormat format)
    {
        return (VideoMedia)_mediaFactory.CreateEmptyFileMedia(FileName(format));
    }

    /// <summary>
    /// Prefers the relative path. Otherwise it builds an extension from the file type: "json" and
    /// ".json" both give ".json", and an empty file type gives "".
    /// </summary>
    private static string FileName(IProContentFormat format)
    {
        if (!string.IsNullOrEmpty(format.RelativePath))
        {
            return format.RelativePath;
        }

        return string.IsNullOrEmpty(format.FileType) ? string.Empty : $".{format.FileType.TrimStart('.')}";
    }

    /// <summary>
    /// Settles downloadResolved on every path that returns normally. There are three failure exits
    /// plus the registration outcome, and each logs before settling.
    /// </summary>
    private async Task ResolveDownloadAsync(
        VisualMedia media,
        IProContentDownloadableAsset asset,
        IProContentFormat format,
        string workspacePath,
        TaskCompletionSource<StickerDownloadResult> downloadResolved)
    {
        // The lookup is keyed by the chosen format's id, the same id stored in the provisional
        // properties.
        var downloadResult = await _consumer.GetDownloadDataAsync(format.Id);

        // A download the service declines leaves nothing to apply.
        if (downloadResult is not SuccessResult<DownloadAssets> successResult)
        {
            _logger.Warning("[{0}] Could not resolve a download for sticker {1}", nameof(StickerMediaImporter), asset.DisplayName);
            // The service's own non-success result is passed through as the failure, so
            // ReportFailure shows that specific result.
            downloadResolved.TrySetResult(new StickerDownloadResult(downloadResult));

            return;
        }

        if (successResult.Data == null)
        {
            _logger.Warning("[{0}] The download for sticker {1} came back empty", nameof(StickerMediaImporter), asset.DisplayName);
            downloadResolved.TrySetResult(new StickerDownloadResult(new ErrorResult()));

            return;
        }

        // Takes the first converted asset whose destination path is a visual media file.
        // Destination is computed again below for the source update.
        var fileDownload = successResult.Data.Assets
            .Select(ProContentFileDownload.FromFileDownload)
            .FirstOrDefault(download => Destination(download).IsVisualMediaFile());

        if (fileDownload == null)
        {
            _logger.Warning("[{0}] Sticker {1} has no visual asset to place", nameof(StickerMediaImporter), asset.DisplayName);
            downloadResolved.TrySetResult(new StickerDownloadResult(new ErrorResult()));

            return;
        }

        // The thumbnail is kept across the source update.
        var referenceId = media.Drawing.ThumbnailId;
        media.UpdateSource(true, new RelativePath(Destination(fileDownload), false), true);
        // The id is restored only when one existed before the update; otherwise whatever the
        // update left stays.
        if (referenceId != null)
        {
            media.Drawing.ThumbnailId = referenceId.Value;
        }

        // Replaces the provisional properties with the full download details.
        media.File.RemoteProperties = new ProContentFileProperties(
            fileDownload.AssetIdentifier,
            fileDownload.DisplayName,
            fileDownload.DownloadUrl.ToString(),
            fileDownload.ThumbnailUrl.ToString(),
            fileDownload.RelativePath,
            fileDownload.AssetType
        );

        // A result with no failure means success; a failed registration becomes a generic error.
        downloadResolved.TrySetResult(
            await RegisterForDownloadAsync(media, fileDownload, asset.DisplayName, workspacePath)
                ? new StickerDownloadResult(null)
                : new StickerDownloadResult(new ErrorResult()));
    }

    /// <summary>
    /// Shows a dialog only when the result carries a failure, so a successful result does nothing.
    /// </summary>
    public void ReportFailure(StickerDownloadResult result)
    {
        if (result.Failure is { } failure)
        {
            _dialogService.Show(failure);
        }
    }

    /// <summary>
    /// Adds a high-priority, user-started reference keyed by the media id with an empty container
    /// id. Returns false on an error response, or when no asset id comes back; in the second case
    /// it also removes the reference again.
    /// </summary>
    private async Task<bool> RegisterForDownloadAsync(VisualMedia media, ProContentFileDownload download, string displayName, string workspacePath)
    {
        var addResult = await _mediaService.AddProContentReference(new AddProContentReference
        {
            Id = new ReferenceIdentifier
            {
                Uuid = media.ID.ToString(),
                ContainerId = string.Empty
            },
            Priority = Priority.High,
            UserInitiated = true,
            DownloadDetails = new ProContentDownloadDetails
            {
                AssetIdentifier = download.AssetIdentifier,
                DisplayName = download.DisplayName,
                AssetType = download.AssetType.ToProtoAssetType(),
                DownloadUrl = download.DownloadUrl.ToString(),
                ThumbnailUrl = download.ThumbnailUrl.ToString(),
                RelativePath = download.RelativePath
            }
        }, new Workspace { Path = workspacePath });

        // Only this error response type is caught here. Any other non-OK response falls through,
        // and PublishAssetIdentity treats it as an empty asset id, which leads to the rollback.
        if (addResult is Pro.CoreApplication.Media.MediaServiceV2ErrorResponse<RequestError> errorResponse)
        {
            _logger.Error("Failed to register {0} for download: {1}", displayName, errorResponse.Error.Code);

            return false;
        }

        // Without an asset identity the registration is undone.
        if (PublishAssetIdentity(media, addResult, displayName))
        {
            return true;
        }

        // The rollback logs but shows no dialog. The failure reaches the caller as false and
        // becomes an error result.
        await ReleaseReferenceAsync(media.ID, workspacePath, reportFailure: false);
        return false;
    }

    /// <summary>
    /// The thumbnail is released before the removal starts, so it is dropped even if removal fails.
    /// </summary>
    public Task ReleaseAsync(ImportedSticker imported)
    {
        // Hand back the stand-in image of the media.
        Pro.Common.Utility.MediaThumbnailImages.Release(imported.Media.ID);

        return ReleaseReferenceAsync(imported.Media.ID, imported.WorkspacePath);
    }

    /// <summary>
    /// Does not rethrow. A missing workspace, a non-OK response or an exception is logged, and a
    /// dialog is shown only when reportFailure is true.
    /// </summary>
    private async Task ReleaseReferenceAsync(Guid referenceId, string? workspacePath, bool reportFailure = true)
    {
        var removeMediaReferences = new RemoveMediaReferences { UserInitiated = true };
        removeMediaReferences.Id.Add(new ReferenceIdentifier
        {
            Uuid = referenceId.ToString(),
            ContainerId = string.Empty
        });

        try
        {
            // Thrown inside the try so that it goes through the same catch, log and dialog path as
            // a failed service call.
            if (string.IsNullOrWhiteSpace(workspacePath))
            {
                throw new InvalidOperationException("Cannot release a Sticker without its registering workspace");
            }

            var result = await _mediaService.RemoveMediaReference(removeMediaReferences, new Workspace { Path = workspacePath });
            // Any response other than the OK type counts as a failure.
            if (result is not Pro.CoreApplication.Media.MediaServiceOkResponse<RemoveMediaReferenceResponse>)
            {
                _logger.Error("Failed to release unpublished Sticker reference {0}: {1}", referenceId, result);

                if (reportFailure) _dialogService.Show(new ErrorResult());
            }
        }
        catch (Exception exception)
        {
            _logger.Error("Failed to release unpublished Sticker reference {0}: {1}", referenceId, exception);

            if (reportFailure) _dialogService.Show(new ErrorResult());
        }
    }

    /// <summary>
    /// Reads the asset id only from an OK response that carries data; any other response yields an
    /// empty id and false. On success the media keeps its own id as the reference id.
    /// </summary>
    private bool PublishAssetIdentity(VisualMedia media, Pro.CoreApplication.Media.IMediaServiceResponse addResult, string displayName)
    {
        var assetUuid = addResult is Pro.CoreApplication.Media.MediaServiceOkResponse<AddProContentReferenceResponse> { Data: { } data }
            ? data.AssetUuid.ToGuidOrEmpty()
            : Guid.Empty;

        if (assetUuid.IsEmpty())
        {
            _logger.Error("Registering {0} bound no asset identity to reference {1}; the occurrence stays incomplete", displayName, media.ID);

            return false;
        }

        media.ApplyAuthoritativeIdentity(media.ID, assetUuid, "1");

        return true;
    }

    /// <summary>
    /// Builds the local destination path from the download's relative path. The same path is used
    /// to classify the file and to set the media source.
    /// </summary>
    private string Destination(ProContentFileDownload download)
    {
        return MediaManagementProContentDownloader.CreateProContentFileDestination(download.RelativePath, _fileSystem);
    }
}
