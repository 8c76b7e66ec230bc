using Pro.Common.Downloads;

using System;
using System.Reactive.Linq;

namespace ProPresenter.DO.Downloads;

/// <summary>
/// Extension methods for dealing with download items.
/// </summary>
public static class DownloadItemExtension
{
    /// <summary>
    /// Checks if the given url download item has the same URL as the given url.
    /// </summary>
    /// <param name="downloadItem">The downloadItem to test.</param>
    /// <param name="url">The url to compare.</param>
    /// <returns>A true is the download item has an active download with the same url as the provided.url.</returns>
    public static bool UrlDownloadItemMatchesActiveDownload(this IDownloadItem downloadItem, string url) =>
        downloadItem is IUrlMediaDownloadItem urlDownloadItem
        && urlDownloadItem.MatchesActiveDownload(url);

    /// <summary>
    /// Creates a subscription on the completion progress.
    /// </summary>
    /// <param name="downloadItem">The item to subscribe to.</param>
    /// <param name="completionAction">The action to execute on completion.</param>
    public static void SubscribeCompletion(this IDownloadItem downloadItem, Action completionAction)
        => downloadItem.WhenDownloadProgressChanged
           .Where(p => p.Status == DownloadStatus.Completed)
           .Subscribe(_ => completionAction());
}
