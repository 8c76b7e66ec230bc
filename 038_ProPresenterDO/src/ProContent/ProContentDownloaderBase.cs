/*
 * Base for content downloaders that exposes asset and collection download commands and leaves the
 * download, import and placement work to subclasses. Each command can run only for an item of a
 * downloadable type, and running it calls the matching abstract handler. Subclasses gather the
 * user's download choices through the dialog-based GetDownloadInfo helpers.
 */
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.Downloads;
using ProPresenter.DO.ProContent.Consumer.Model.Download;
using ProPresenter.DO.ProContent.Downloads;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.ProContent.Model.Collection;
using ProPresenter.DO.Playlists;

namespace ProPresenter.DO.ProContent;

public abstract class ProContentDownloaderBase : IProContentDownloader
{
    public IAsyncRelayCommand<IProContentAsset> DownloadAssetCommand { get; }
    public IAsyncRelayCommand<IProContentCollection> DownloadCollectionCommand { get; }

    protected IProContentDialogService DialogService { get; }

    protected ProContentDownloaderBase(IProContentDialogService dialogService)
    {
        DialogService = dialogService;

        // The commands point at abstract methods, so executing them runs the subclass overrides.
        // Their can-execute checks also receive null when no parameter is bound, and the type
        // tests reject it.
        DownloadAssetCommand = new AsyncRelayCommand<IProContentAsset>(DownloadAssetAsync, CanDownloadAsset);
        DownloadCollectionCommand =
            new AsyncRelayCommand<IProContentCollection>(DownloadCollectionAsync, CanDownloadCollection);
    }

    private static bool CanDownloadAsset(IProContentAsset? asset) => asset is IProContentDownloadableAsset;
    private static bool CanDownloadCollection(IProContentCollection? collection) => collection is IProContentDownloadableCollection;

    public abstract Task ImportAssetAsync(IProContentDownloadableAsset asset, VisualPlaylist? playlist,
        Action<IDownloadObserverCallbackData>? importCallback = null);

    public abstract Task<ProContentPlacement> PlaceAsync(IReadOnlyList<FileDownload> assets, VisualPlaylist? playlist, int index,
        Action<Action> insert, Action requireCurrent, CancellationToken cancellationToken);

    protected abstract Task DownloadAssetAsync(IProContentAsset asset);
    protected abstract Task DownloadCollectionAsync(IProContentCollection collection);

    /// <summary>
    /// Casting to IProContentPackAsset makes the compiler pick the dialog overload for packs, while
    /// other assets use the general overload. The dialog's nullable result is returned as is.
    /// </summary>
    protected IProContentDownloadInfo? GetDownloadInfo(IProContentDownloadableAsset asset, VisualPlaylist? playlist = null) =>
        asset is not IProContentPackAsset packAsset
            ? DialogService.Show(asset, playlist)
            : DialogService.Show(packAsset, playlist);

    /// <summary>
    /// Collections are always shown to the dialog without a playlist.
    /// </summary>
    protected IProContentDownloadInfo? GetDownloadInfo(IProContentDownloadableCollection collection) =>
        DialogService.Show(collection, null);
}
