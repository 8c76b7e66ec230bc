/*
 * Base for ProContent downloaders that wraps the subclass's asset and collection download methods
 * in async relay commands. Their can-execute checks admit only downloadable assets or collections.
 * GetDownloadInfo helpers ask the dialog service what to download. Subclasses supply the download
 * and import steps.
 */
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.DO.ProContent;

public abstract class ProContentDownloaderBase : IProContentDownloader
{
    public IAsyncRelayCommand<Model.Asset.IProContentAsset> DownloadAssetCommand { get; }

    public IAsyncRelayCommand<Model.Collection.IProContentCollection> DownloadCollectionCommand { get; }

    protected IProContentDialogService DialogService { get; }

    protected ProContentDownloaderBase(IProContentDialogService dialogService)
    {
        DialogService = dialogService;
        // DialogService is assigned before the commands are built, so it is already set when any
        // command first runs a subclass override.
        DownloadAssetCommand = new AsyncRelayCommand<Model.Asset.IProContentAsset>(DownloadAssetAsync, CanDownloadAsset);
        DownloadCollectionCommand = new AsyncRelayCommand<Model.Collection.IProContentCollection>(DownloadCollectionAsync, CanDownloadCollection);
    }

    protected abstract Task DownloadAssetAsync(Model.Asset.IProContentAsset asset);

    protected abstract Task DownloadCollectionAsync(Model.Collection.IProContentCollection collection);

    public abstract Task ImportAssetAsync(
        Model.Asset.IProContentDownloadableAsset asset,
        Playlists.VisualPlaylist playlist,
        Action<DO.Downloads.IDownloadObserverCallbackData>? importCallback = null);

    /// <summary>
    /// A null or non-downloadable asset makes CanExecute return false, so bound controls disable
    /// the download command.
    /// </summary>
    private static bool CanDownloadAsset(Model.Asset.IProContentAsset? asset)
    {
        return asset is Model.Asset.IProContentDownloadableAsset;
    }

    private static bool CanDownloadCollection(Model.Collection.IProContentCollection? collection)
    {
        return collection is Model.Collection.IProContentDownloadableCollection;
    }

    protected IProContentDownloadInfo? GetDownloadInfo(Model.Asset.IProContentDownloadableAsset asset, Playlists.VisualPlaylist? playlist = null)
    {
        // Pack assets are matched first so the pack-specific Show overload is chosen; any other
        // asset goes to the general overload with the optional playlist.
        return asset switch
        {
            Model.Asset.IProContentPackAsset packAsset => DialogService.Show(packAsset, playlist),
            _ => DialogService.Show(asset, playlist)
        };
    }

    protected IProContentDownloadInfo? GetDownloadInfo(Model.Collection.IProContentDownloadableCollection collection)
    {
        return DialogService.Show(collection);
    }
}
