using Pro.Common;
using Pro.Common.Background;
using Pro.Common.FileSystem;
using Pro.Common.Internet;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using Pro.DO.Storage;
using Pro.Common.Utility;
using Pro.CoreApplication.Media.V2;
using Pro.DO;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.DO.ProContent.Consumer;
using Pro.Common.HTTP.Results;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.ProContent.Model.Download;
using ProPresenter.DO.ProContent.Model.Format;
using ProPresenter.DO.Registration.Operations;
using ProPresenter.DO.Registration.State;
using System;
using System.IO.Abstractions;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using RequestResult = Pro.Common.HTTP.Results.IRequestResult;
using SuccessResult = Pro.Common.HTTP.Results.SuccessResult<ProPresenter.DO.ProContent.Consumer.Model.Download.DownloadAssets>;

namespace ProPresenter.DO.ProContent {
  /// <summary>
  /// Turns a ProContent Sticker into a video media and verifies its download
  /// in the background.
  /// </summary>
  public class StickerMediaImporter : IStickerMediaImporter {

    private readonly IProContentConsumer _consumer;
    private readonly IInternetAccessCheck _internetAccessCheck;
    private readonly IMediaServiceV2 _mediaService;
    private readonly IMediaFactory _mediaFactory;
    private readonly IFileSystem _fileSystem;
    private readonly IProContentDownloadFailedDialogService _dialogService;
    private readonly IStickerSignInDialogService _signInDialogService;
    private readonly ILogger _logger;
    private readonly IWorkspacePathProvider _workspacePathProvider;
    private readonly IRegistrationOperationFactory _registrationOperationFactory;
    private readonly IRegistrationStateProvider _registrationStateProvider;

    /// <summary>
    /// Creates a new <see cref="StickerMediaImporter"/>.
    /// </summary>
    public StickerMediaImporter(IProContentConsumer consumer, IInternetAccessCheck internetAccessCheck, IMediaServiceV2 mediaService, IMediaFactory mediaFactory, IFileSystem fileSystem, IProContentDownloadFailedDialogService dialogService, IStickerSignInDialogService signInDialogService, ILogger logger, IWorkspacePathProvider workspacePathProvider, IRegistrationOperationFactory registrationOperationFactory, IRegistrationStateProvider registrationStateProvider) {
      _consumer = consumer;
      _internetAccessCheck = internetAccessCheck;
      _mediaService = mediaService;
      _mediaFactory = mediaFactory;
      _fileSystem = fileSystem;
      _dialogService = dialogService;
      _signInDialogService = signInDialogService;
      _logger = logger;
      _workspacePathProvider = workspacePathProvider;
      _registrationOperationFactory = registrationOperationFactory;
      _registrationStateProvider = registrationStateProvider;
    }

    /// <inheritdoc />
    public ImportedSticker Import(IProContentDownloadableAsset asset, BitmapSource preview = null) {
      // Every guard below returns null before any media is created, and most of them also show a
      // dialog.
      if(!_internetAccessCheck.Available()) {
        _dialogService.ShowInternetUnavailable();
        return null;
      }
      if(!_consumer.IsAuthorized) {
        // A registered account refreshes its registration state; anyone else is
        // asked to sign in.
        var contentState = _registrationStateProvider.Registration.ProContent;
        if(contentState == ProContentRegistrationState.Free || contentState == ProContentRegistrationState.Premium) {
          _registrationOperationFactory.Refresh();
          _dialogService.Show(new ErrorResult());
        } else {
          _signInDialogService.ShowSignInRequired();
        }
        return null;
      }
      // Any subscription type other than None is refused for a Free registration. A Premium
      // registration, or any other state, passes this check.
      if(asset.SubscriptionType != SubscriptionType.None && _registrationStateProvider.Registration.ProContent == ProContentRegistrationState.Free) {
        // A premium Sticker with a free account shows the unauthorized page.
        var signIn = new Uri(_consumer.ProContentApiBaseUrl + "/unauthorized");
        _registrationOperationFactory.Refresh();
        _dialogService.Show(new Pro.Common.HTTP.Results.RedirectResult(signIn));
        return null;
      }
      // An asset with no Lottie format is only logged, with no dialog.
      var format = SelectFormat(asset);
      if(format == null) {
        _logger.Warning("[{0}] Sticker {1} has no downloadable format", nameof(StickerMediaImporter), asset.DisplayName);
        return null;
      }
      // The catalog's path may carry a leading slash and must stay inside the
      // workspace.
      var relativePath = format.RelativePath;
      if(string.IsNullOrWhiteSpace(relativePath) || !IsPlainProContentPath(relativePath)) {
        _logger.Warning("[{0}] Sticker {1} has no usable relative path", nameof(StickerMediaImporter), asset.DisplayName);
        _dialogService.Show(new ErrorResult());
        return null;
      }
      // The workspace path is captured now so the background check can compare it later and notice
      // if the workspace changed.
      var workspacePath = _workspacePathProvider.Current;
      if(string.IsNullOrWhiteSpace(workspacePath)) {
        _logger.Error("Cannot import a Sticker without a workspace", new object[0]);
        _dialogService.Show(new ErrorResult());
        return null;
      }
      Guid assetId;
      try {
        // A throw here and an empty Guid below both end the import with a generic error dialog.
        assetId = _mediaService.GetProContentAssetId(format.Id);
      } catch(Exception e) {
        _logger.Error("Could not derive the asset identity for Sticker {0}: {1}", asset.DisplayName, e);
        _dialogService.Show(new ErrorResult());
        return null;
      }
      if(assetId == Guid.Empty) {
        _logger.Error("Sticker {0} has no asset identity for format {1}", asset.DisplayName, format.Id);
        _dialogService.Show(new ErrorResult());
        return null;
      }
      var media = CreateMedia(format);
      media.Transport.PlaybackBehaviorType = Pro.ssAPI.PlaybackBehaviorType.ONE_SHOT;
      // The remote properties record the format id, the relative path and the Sticker asset type.
      // The other three values are null.
      media.File.RemoteProperties = new ProContentFileProperties(format.Id, null, null, null, relativePath, ProContentDownloadAssetType.Sticker);
      media.ApplyAuthoritativeIdentity(media.ID, assetId, "1");
      // The source is the downloader's destination for this relative path. Destination uses the
      // same function for the returned assets, so the media and the check agree on where the file
      // goes.
      media.UpdateSource(true, new RelativePath(MediaManagementProContentDownloader.CreateProContentFileDestination(relativePath, _fileSystem), false), true);
      // The card's preview stands in as the media's thumbnail.
      if(preview != null) {
        MediaThumbnailImages.SeedStandIn(media.ID, preview);
        media.Drawing.ThumbnailId = media.ID;
      }
      // RunContinuationsAsynchronously stops awaiters of this task, such as the release below and
      // the caller, from running inline on whichever thread completes it.
      var downloadResolved = new TaskCompletionSource<StickerDownloadResult>(TaskCreationOptions.RunContinuationsAsynchronously);
      // The check is not awaited, so Import returns at once. If the check faults, the handler
      // still completes the task with an error. TrySetResult ignores a second completion if the
      // task already has a result.
      _ = ResolveDownloadAsync(asset, format, workspacePath, downloadResolved).ExecuteAsync(error => {
        _logger.Error("Could not verify the download for Sticker {0}: {1}", asset.DisplayName, error);
        downloadResolved.TrySetResult(new StickerDownloadResult(new ErrorResult(), false));
      });
      // A failed download releases the stand-in.
      _ = ReleaseStandInIfNotComingAsync(downloadResolved.Task, media.ID).ExecuteAsync();
      // The caller receives the media, the declared size (or null), and the task that ends when
      // the download check does.
      return new ImportedSticker(media, NaturalSize(format), downloadResolved.Task);
    }

    /// <summary>
    /// Releases the stand-in thumbnail once the download has failed.
    /// </summary>
    private static async Task ReleaseStandInIfNotComingAsync(Task<StickerDownloadResult> downloadResolved, Guid mediaId) {
      var result = await downloadResolved.ConfigureAwait(false);
      if(result.Failure != null) MediaThumbnailImages.Release(mediaId);
    }

    /// <summary>
    /// Rejects rooted paths, a leading dot segment and parent segments.
    /// </summary>
    private static bool IsPlainProContentPath(string path) {
      // Example: "/stickers/a.json" trims to "stickers/a.json" and passes. "../x.json" fails on
      // "..", "./x.json" fails on the leading dot, and a drive-rooted path fails IsPathRooted.
      var relative = path.TrimStart('/');
      var segments = relative.Split(new[] { '/', '\\' }, StringSplitOptions.RemoveEmptyEntries);
      return !System.IO.Path.IsPathRooted(relative) && segments.Length > 0 && segments[0] != "." && !segments.Contains("..");
    }

    /// <summary>
    /// Picks the asset's first Lottie format.
    /// </summary>
    private static IProContentFormat SelectFormat(IProContentDownloadableAsset asset) {
      // FileName falls back to the file type when there is no relative path, so a format without a
      // path can still match by its type.
      return asset.Formats.FirstOrDefault(format => FileName(format).IsLottieFile());
    }

    /// <summary>
    /// The format's declared pixel size, when the catalog declares it.
    /// </summary>
    private static Vector2<int>? NaturalSize(IProContentFormat format) {
      // A zero or negative side gives null. For example, 512 by 0 gives null, and 512 by 512 gives
      // (512, 512).
      if(format == null || format.Width <= 0 || format.Height <= 0) return null;
      return new Vector2<int>(format.Width, format.Height);
    }

    private VideoMedia CreateMedia(IProContentFormat format) {
      // The cast throws InvalidCastException if the factory returns anything other than a
      // VideoMedia for this file name.
      return (VideoMedia)_mediaFactory.CreateEmptyFileMedia(FileName(format));
    }

    private static string FileName(IProContentFormat format) {
      // Examples: path "s/a.json" returns "s/a.json". No path with type "json" or ".json" returns
      // ".json". No path and no type returns an empty string.
      return string.IsNullOrEmpty(format.RelativePath) ? (string.IsNullOrEmpty(format.FileType) ? string.Empty : "." + format.FileType.TrimStart('.')) : format.RelativePath;
    }

    // Fetches the download data and checks that it holds the chosen format.
    private async Task ResolveDownloadAsync(IProContentDownloadableAsset asset, IProContentFormat format, string workspacePath, TaskCompletionSource<StickerDownloadResult> downloadResolved) {
      // The session is disposed when the method exits. IsCurrent is checked before and after the
      // network call, so a workspace switch during the wait ends the check quietly, with no
      // failure. The path comparison ignores case.
      using var workspaceSession = new ProContentWorkspaceSession(_workspacePathProvider);
      if(!workspaceSession.IsCurrent || !string.Equals(workspaceSession.Path, workspacePath, StringComparison.OrdinalIgnoreCase)) {
        // A workspace change stands the placed card down quietly.
        downloadResolved.TrySetResult(new StickerDownloadResult(null, true));
        return;
      }
      var downloadData = await _consumer.GetDownloadDataAsync(format.Id);
      if(!workspaceSession.IsCurrent) {
        downloadResolved.TrySetResult(new StickerDownloadResult(null, true));
        return;
      }
      // Any result that is not a success with download assets is passed through as the failure
      // itself, so ReportFailure can show it, redirects included.
      var success = downloadData as SuccessResult;
      if(success == null) {
        _logger.Warning("[{0}] Could not resolve a download for sticker {1}", nameof(StickerMediaImporter), asset.DisplayName);
        downloadResolved.TrySetResult(new StickerDownloadResult(downloadData, false));
        return;
      }
      if(success.Data == null) {
        _logger.Warning("[{0}] The download for sticker {1} came back empty", nameof(StickerMediaImporter), asset.DisplayName);
        downloadResolved.TrySetResult(new StickerDownloadResult(new ErrorResult(), false));
        return;
      }
      // Each returned asset is converted and kept only if its download destination names a visual
      // media file.
      var visualAssets = success.Data.Assets.Select(ProContentFileDownload.FromFileDownload).Where(download => Destination(download).IsVisualMediaFile()).ToArray();
      if(visualAssets.Length == 0) {
        _logger.Warning("[{0}] Sticker {1} has no visual asset to place", nameof(StickerMediaImporter), asset.DisplayName);
        downloadResolved.TrySetResult(new StickerDownloadResult(new ErrorResult(), false));
        return;
      }
      // The chosen format must be among the assets the service returned, by the
      // same id and path.
      var sticker = visualAssets.FirstOrDefault(download => SameFormatIdentifier(format.Id, download.AssetIdentifier));
      // The match needs both the same GUID and the same path, not just one of them.
      if(sticker == null || !SameProContentPath(format.RelativePath, sticker.RelativePath)) {
        _logger.Error("Sticker {0} resolved identity or path differs from its catalog format {1} ({2})", asset.DisplayName, format.Id, format.RelativePath);
        downloadResolved.TrySetResult(new StickerDownloadResult(new ErrorResult(), false));
        return;
      }
      // A null failure with the second flag false marks a verified download.
      downloadResolved.TrySetResult(new StickerDownloadResult(null, false));
    }

    private static bool SameFormatIdentifier(string expected, string actual) {
      // Both ids are parsed as GUIDs before comparing, so letter case and brace format don't
      // matter, but an id that is not a GUID never matches.
      return Guid.TryParse(expected, out var expectedId) && Guid.TryParse(actual, out var actualId) && expectedId == actualId;
    }

    private static bool SameProContentPath(string expected, string actual) {
      // Leading slashes are ignored and the rest is compared case-sensitively. For example,
      // "/a/b.json" equals "a/b.json" but not "A/b.json", and an empty value on either side never
      // matches.
      return !string.IsNullOrEmpty(expected) && !string.IsNullOrEmpty(actual) && string.Equals(expected.TrimStart('/'), actual.TrimStart('/'), StringComparison.Ordinal);
    }

    /// <inheritdoc />
    public void ReportFailure(StickerDownloadResult result) {
      var failure = result.Failure;
      // A result with no failure, including the quiet workspace stand-down, shows nothing.
      if(failure == null) return;
      // A redirect refreshes the registration state before the failure dialog.
      if(failure is RedirectResult) {
        _registrationOperationFactory.Refresh();
      }
      _dialogService.Show(failure);
    }

    private string Destination(ProContentFileDownload download) {
      return MediaManagementProContentDownloader.CreateProContentFileDestination(download.RelativePath, _fileSystem);
    }

  }
}
