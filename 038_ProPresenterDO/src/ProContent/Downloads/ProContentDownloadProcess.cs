using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Pro.Common.Downloads;
using Pro.Common.Nullability;
using ProPresenter.DO.Analytics.Events.ProContent;
using ProPresenter.DO.Downloads;
using ProPresenter.DO.Media;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.ProContent.Consumer;
using ProPresenter.DO.ProContent.Consumer.Model.Download;
using Pro.Common.HTTP.Results;
using ProPresenter.DO.ProContent.Model.Download;
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.ProContent.Downloads;

/// <summary>
/// Provides methods to handle the pro content download process.
/// </summary>
public class ProContentDownloadProcess : IProContentDownloadProcess, IProContentDownloadDataRefresher
{
    private readonly IProContentConsumer _consumer;
    private readonly IProContentDownloadFailedDialogService _dialogService;
    private readonly IProPresenterResourceService _resources;
    private readonly IApp _app;
    private readonly IDownloadItemFactory _downloadItemFactory;
    private readonly IDownloadManager _downloadManager;
    private readonly IProContentAnalyticEventsPublisher _analyticEvents;
    private readonly IFileDownloadObserverFactory _fileDownloadObserverFactory;
    private readonly System.Action<IDownloadObserverCallbackData>? _importCallback;

    /// <summary>
    /// Initializes a new instance of the <see cref="ProContentDownloadProcess"/> class.
    /// </summary>
    /// <param name="consumer">The IProContentConsumer.</param>
    /// <param name="dialogService">The IProContentDownloadFailedDialogService.</param>
    /// <param name="resources">The IProPresenterResourceService.</param>
    /// <param name="app">The IApp.</param>
    /// <param name="downloadItemFactory">The IDownloadItemFactory.</param>
    /// <param name="downloadManager">The IDownloadManager.</param>
    /// <param name="analyticEvents">The IProContentAnalyticEventsPublisher.</param>
    /// <param name="fileDownloadObserverFactory">The IFileDownloadObserverFactory.</param>
    /// <param name="importCallback">The import callback.</param>
    public ProContentDownloadProcess(
        IProContentConsumer consumer,
        IProContentDownloadFailedDialogService dialogService,
        IProPresenterResourceService resources,
        IApp app,
        IDownloadItemFactory downloadItemFactory,
        IDownloadManager downloadManager,
        IProContentAnalyticEventsPublisher analyticEvents,
        IFileDownloadObserverFactory fileDownloadObserverFactory,
        System.Action<IDownloadObserverCallbackData>? importCallback = null)
    {
        _consumer                   = consumer;
        _dialogService              = dialogService;
        _resources                  = resources;
        _app                        = app;
        _downloadItemFactory        = downloadItemFactory;
        _downloadManager            = downloadManager;
        _analyticEvents             = analyticEvents;
        _fileDownloadObserverFactory = fileDownloadObserverFactory;
        _importCallback             = importCallback;
    }

    /// <summary>
    /// Initiates the download process for the specified download info.
    /// </summary>
    /// <param name="downloadInfo">The <see cref="IProContentDownloadInfo"/>.</param>
    /// <returns>A task that represents the asynchronous download operation.</returns>
    public async Task StartDownloadAsync(IProContentDownloadInfo downloadInfo)
    {
        // Fails before any analytics or network call, so a process built without an observer
        // factory records nothing.
        _fileDownloadObserverFactory.ThrowWhenNull();
        // False marks a fresh start; the refresh path records true instead.
        _analyticEvents?.Download(false);

        // The asset list is fetched by format id, not by a single asset identifier.
        var response = await GetDownloadAssets(downloadInfo.Format.Id);

        // Null means an error or redirect dialog has already been shown, or the result was of some
        // other kind and nothing is shown.
        if (response is null)
        {
            return;
        }

        // Only visual playlists can receive assets; any other target stops here after the fetch,
        // with no dialog and no analytics for the failure.
        if (downloadInfo.TargetPlaylist is not VisualPlaylist playlist)
        {
            return;
        }

        // Lazy; it is only enumerated by the loop below, after the playlist is inserted.
        var downloads = Filter(response.Assets, downloadInfo);

        // Runs even when the filter leaves no assets, so an empty playlist can still be added.
        MediaHelper.InsertPlaylist(playlist, _resources.VisualPlaylists, _app.SelectedMediaPlaylist);

        foreach (var download in downloads)
        {
            // Created before the item is queued or retried so it exists when observing starts; a
            // null observer means the item is not watched.
            var observer = _fileDownloadObserverFactory.CreateForProContent(
                download,
                playlist,
                _importCallback);

            var item = DoDownload(download);

            observer?.Observe(item);
        }
    }

    /// <summary>
    /// HasFlag treats a zero asset type as always contained, so assets of that type are never
    /// filtered out.
    /// </summary>
    private static IEnumerable<ProContentFileDownload> Filter(
        IEnumerable<FileDownload> downloads, IProContentDownloadInfo downloadInfo) =>
        downloads
            .Select(ProContentFileDownload.FromFileDownload)
            .Where(d => downloadInfo.AssetTypesToDownload.HasFlag(d.AssetType));

    /// <summary>
    /// Initiates the download process for a specified asset by its identifier.
    /// </summary>
    /// <param name="identifier">The unique identifier of the asset to be downloaded.</param>
    /// <returns>A task that represents the asynchronous download operation.</returns>
    public async Task StartDownloadAsync(string identifier)
    {
        // Unlike the other overload, this path records no analytics, inserts no playlist and
        // attaches no observer.
        var data = await RefreshDownloadData(identifier);

        if (data is null)
        {
            return;
        }

        DoDownload(data);
    }

    /// <summary>
    /// Wrapper Task for the <see cref="RefreshDownloadData(string)"/> that allow
    /// us to ensure analytics property is called always.
    /// </summary>
    /// <param name="request">The <see cref="ProContentFileDownload"/>.</param>
    /// <returns>The ProContentFileDownload.</returns>
    public async Task<ProContentFileDownload?> RefreshDownloadData(ProContentFileDownload request)
    {
        // True marks a refresh rather than a first start.
        _analyticEvents?.Download(true);
        return await RefreshDownloadData(request.AssetIdentifier);
    }

    private IDownloadItem DoDownload(ProContentFileDownload downloadInfo)
    {
        // Reuses any item already matching this download instead of queuing a duplicate; this
        // process is handed to the item factory as its data refresher.
        var item = _downloadManager.GetOrAdd(
            i => IsMatch(i, downloadInfo),
            () => _downloadItemFactory.Create(downloadInfo, this)
        );

        // Only failed items are restarted; items in any other state are returned as they are.
        if (item.Status == DownloadStatus.Failed)
        {
            item.Retry();
        }

        return item;
    }

    private async Task<ProContentFileDownload?> RefreshDownloadData(string identifier)
    {
        var downloads = await GetDownloadAssets(identifier);

        // Only the first asset is used; an empty list yields null.
        var request = downloads?.Assets.FirstOrDefault();

        return request is null ? null : ProContentFileDownload.FromFileDownload(request);
    }

    private async Task<DownloadAssets?> GetDownloadAssets(string id)
    {
        var result = await _consumer.GetDownloadDataAsync(id);

        // Any result other than error, redirect or a DownloadAssets success returns null without a
        // dialog.
        if (result is ErrorResult or RedirectResult)
        {
            _dialogService.Show(result);
        }
        else if (result is SuccessResult<DownloadAssets> success)
        {
            return success.Data;
        }

        return null;
    }

    /// <summary>
    /// Items of any other type never match, so they are never reused.
    /// </summary>
    private static bool IsMatch(IDownloadItem item, ProContentFileDownload download) =>
        item is IProContentDownloadItem cItem && cItem.MatchesActiveDownload(download);
}
