using System;
using Pro.Common.Downloads;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.ProContent.Downloads;
using ProPresenter.DO.ProContent.Model.Download;

namespace ProPresenter.DO.Downloads;

public interface IFileDownloadObserverFactory
{
    IFileDownloadObserver CreateForProContent(ProContentFileDownload fileDownload, VisualPlaylist playlist, Action<IDownloadObserverCallbackData>? importCallback = null);
}

/// <summary>
/// Creates a download item for a ProContent file
/// </summary>
public interface IDownloadItemFactory
{
    IDownloadItem Create(ProContentFileDownload fileDownload, IProContentDownloadDataRefresher downloadRefresher);
    /// <summary>
    /// Builds an item from a plain URL, destination and name, with no ProContent refresher
    /// involved.
    /// </summary>
    IDownloadItem Create(string url, string destination, string name);
}

public interface IFileDownloadObserver
{
    void Observe(IDownloadItem downloadItem);
}

/// <summary>
/// Use MatchesActiveDownload to ignore results that belong to a URL other than the current
/// in-flight one.
/// </summary>
public interface IUrlMediaDownloadItem : IDownloadItem, IDisposable
{
    /// <summary>
    /// Whether <paramref name="url"/> is the URL this item's in-flight download was started for.
    /// </summary>
    bool MatchesActiveDownload(string? url);
}
