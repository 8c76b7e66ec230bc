/*
 * Extension helpers on download items: one checks whether an item is a URL media download already
 * fetching a given URL, and the other runs a callback when progress reports completion.
 */
using Pro.Common.Downloads;
using static System.Reactive.Linq.Observable;

namespace ProPresenter.DO.Downloads;

public static class DownloadItemExtension
{
    /// <summary>
    /// Any item that is not an IUrlMediaDownloadItem gives false.
    /// </summary>
    public static bool UrlDownloadItemMatchesActiveDownload(this IDownloadItem downloadItem, string url) =>
        downloadItem is IUrlMediaDownloadItem urlDownloadItem && urlDownloadItem.MatchesActiveDownload(url);

    /// <summary>
    /// The subscription is not returned, so the caller cannot cancel it, and the action runs once
    /// for each Completed progress value.
    /// </summary>
    public static void SubscribeCompletion(this IDownloadItem downloadItem, Action completionAction) =>
        downloadItem.WhenDownloadProgressChanged
                                .Where(p => p.Status == DownloadStatus.Completed)
                                .Subscribe(_ => completionAction());
}
