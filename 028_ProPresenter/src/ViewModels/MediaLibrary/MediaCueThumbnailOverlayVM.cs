/*
 * Turns one media object's state into UI-bound reactive properties and commands for a thumbnail
 * overlay. Every state property is recomputed from one trigger stream, which fires once at
 * construction and again whenever the media's IsValid or Availability changes. Each result is then
 * moved onto the UI scheduler. Download progress comes from a separate stream that finds the
 * matching download item again each time the manager's item list changes. It keeps that item in a
 * field so the cancel command can reach it. Dispose releases the five reactive properties.
 */
using System.Reactive.Linq;
using System.Windows.Input;
using Pro.Common.Dispatcher;
using Pro.Common.Downloads;
using Pro.Common.Utility;
using Pro.DO.Storage;
using Pro.UI.Components;
using Pro.UI.Utility;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.Thumbnails;
using Reactive.Bindings;
using FileFilters = Pro.Common.FileSystem.FileFilters;

namespace ProPresenter.ViewModels.MediaLibrary;

/// <summary>
/// The overlay drawn over a thumbnail whose media is not ready: why it can't be shown, the
/// progress of a cloud download, and the ways out (relink a local file, download or stop
/// downloading a remote one, reconnect a video input).
/// </summary>
public class MediaCueThumbnailOverlayVM : IMediaCueThumbnailOverlayVM, IDisposable
{
    /// <summary>
    /// Null when the source plays no media; every derived value then falls back to a default.
    /// </summary>
    private readonly MediaBase? _media;
    private readonly IFileSelectorService _fileSelectorService;
    private readonly IRemoteFileLoader _remoteFileLoader;
    /// <summary>
    /// Assigned as a side effect of the download-progress stream each time the manager's items
    /// change, and null when no item matches, which disables cancelling.
    /// </summary>
    private IDownloadItem? _download;

    public MediaCueThumbnailOverlayVM(MediaBase? media, OverlayType overlayType, ICommand? openLiveVideoSetupCommand,
        IDownloadManager downloadManager, IFileSelectorService fileSelectorService, IRemoteFileLoader remoteFileLoader, IUiScheduler uiScheduler)
    {
        _media = media;
        _fileSelectorService = fileSelectorService;
        _remoteFileLoader = remoteFileLoader;
        Type = overlayType;

        var fileMedia = media as FileMediaBase;
        // StartWith makes every derived property compute an initial value at once. With null
        // media, a single Return gives that one value and nothing fires again. Availability is
        // watched for any media, but only file media reads it.
        var changes = media is null
            ? Observable.Return(System.Reactive.Unit.Default)
            : media.WhenPropertyChanges(nameof(MediaBase.IsValid), nameof(FileMediaBase.Availability)).Select(_ => System.Reactive.Unit.Default).StartWith(System.Reactive.Unit.Default);

        // IsValid and HasPresentableMedia compute the same boolean here: false for null media,
        // otherwise media.IsValid.
        IsValid = changes.Select(_ => media?.IsValid ?? false).ObserveOn(uiScheduler.Scheduler).ToReadOnlyReactivePropertySlim();
        HasPresentableMedia = changes.Select(_ => media is not null && media.IsValid).ObserveOn(uiScheduler.Scheduler).ToReadOnlyReactivePropertySlim();
        InvalidMediaType = changes.Select(_ => GetInvalidMediaType(media)).ObserveOn(uiScheduler.Scheduler).ToReadOnlyReactivePropertySlim();
        // Non-file media and null media always report Unset.
        CloudMediaAvailability = changes.Select(_ => fileMedia?.Availability ?? MediaAvailability.Unset).ObserveOn(uiScheduler.Scheduler).ToReadOnlyReactivePropertySlim();

        // The download of a remote file is found among the download manager's items by its remote
        // properties; its progress follows that item.
        var remote = fileMedia?.File?.RemoteProperties;
        // Switch drops the progress stream of the previously matched item whenever the item list
        // changes. For example, once the matching item leaves the list, FirstOrDefault yields
        // null, _download becomes null and progress returns to default.
        DownloadProgress = (remote is null
                ? Observable.Return(default(DownloadProgress))
                : downloadManager.WhenDownloadItemsChanged
                    .Select(items => _download = items.FirstOrDefault(remote.Matches))
                    .Select(item => item?.WhenDownloadProgressChanged ?? Observable.Return(default(DownloadProgress)))
                    .Switch())
            .ObserveOn(uiScheduler.Scheduler).ToReadOnlyReactivePropertySlim();

        // Relink needs local file media and Download needs remote properties, so any file media
        // offers exactly one of the two.
        RelinkCommand = new RelayCommand(Relink, () => fileMedia is not null && remote is null);
        DownloadCommand = new RelayCommand(() => _ = _remoteFileLoader.StartDownloadAsync(remote!), () => remote is not null);
        CancelDownloadCommand = new RelayCommand(() => _download?.Cancel(), () => _download is not null);
        // A supplied live-video setup command replaces the built-in one, which otherwise
        // reattaches the input of a LiveVideoMedia and is disabled for other media.
        ReconnectVideoInputCommand = openLiveVideoSetupCommand ?? new RelayCommand(() => (media as LiveVideoMedia)?.AttachInput(), () => media is LiveVideoMedia);
    }

    public OverlayType Type { get; }
    public ReadOnlyReactivePropertySlim<bool> IsValid { get; }
    public ReadOnlyReactivePropertySlim<DownloadProgress> DownloadProgress { get; }
    public ReadOnlyReactivePropertySlim<MediaAvailability> CloudMediaAvailability { get; }
    public ReadOnlyReactivePropertySlim<InvalidMediaType> InvalidMediaType { get; }
    public ReadOnlyReactivePropertySlim<bool> HasPresentableMedia { get; }
    public ICommand RelinkCommand { get; }
    public ICommand DownloadCommand { get; }
    public ICommand ReconnectVideoInputCommand { get; }
    public ICommand CancelDownloadCommand { get; }

    /// <summary>
    /// Order matters: the remote-file case must come before the general file case, or remote files
    /// would be classed Local. Null media falls to Unknown.
    /// </summary>
    private static InvalidMediaType GetInvalidMediaType(MediaBase? media) => media switch
    {
        LiveVideoMedia => UI.ViewModels.Thumbnails.InvalidMediaType.Device,
        HlsStreamMedia => UI.ViewModels.Thumbnails.InvalidMediaType.Stream,
        FileMediaBase { IsRemoteMedia: true } => UI.ViewModels.Thumbnails.InvalidMediaType.Remote,
        FileMediaBase => UI.ViewModels.Thumbnails.InvalidMediaType.Local,
        _ => UI.ViewModels.Thumbnails.InvalidMediaType.Unknown
    };

    /// <summary>
    /// Picks the dialog filter from the media type. Video and any other type get a filter built
    /// from the current source file name, which may be null.
    /// </summary>
    private void Relink()
    {
        if (_media is not FileMediaBase fileMedia) return;
        string filter = _media.MediaType switch
        {
            MediaType.Audio => FileFilters.AudioFilter,
            MediaType.Image => FileFilters.ImageFilter,
            _ => FileFilters.RelinkVideoFilter(fileMedia.SourceFile?.Filename)
        };
        // Only a confirmed selection changes the media; a cancelled dialog leaves it untouched.
        if (_fileSelectorService.SelectFile(out string selected, filter))
            fileMedia.UpdateSource(true, new RelativePath(selected), true);
    }

    /// <summary>
    /// Disposing the properties ends their subscriptions to the media, the download manager and the
    /// scheduler.
    /// </summary>
    public void Dispose()
    {
        IsValid.Dispose();
        HasPresentableMedia.Dispose();
        InvalidMediaType.Dispose();
        CloudMediaAvailability.Dispose();
        DownloadProgress.Dispose();
    }
}
