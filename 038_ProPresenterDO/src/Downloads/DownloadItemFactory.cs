using Pro.Common.Downloads;

using ProPresenter.DO.ProContent.Downloads;
using ProPresenter.DO.ProContent.Model.Download;

using System.IO.Abstractions;

namespace ProPresenter.DO.Downloads;

/// <summary>
/// A class that creates ProContent download items.
/// </summary>
/// <param name="downloadProcessFactory">The factory to create the process.</param>
/// <param name="fileService">Used for overwrite comparisons when the download finishes.</param>
/// <param name="fileSystem">Used to determine if the local file exists already.</param>
public class DownloadItemFactory(IDownloadProcessFactory downloadProcessFactory, IFileService fileService, IFileSystem fileSystem) : IDownloadItemFactory
{
    /// <summary>
    /// Creates a download item that can be used to track the status of a download.
    /// </summary>
    /// <param name="fileDownload">The file download to use.</param>
    /// <param name="downloadRefresher">The guid refresher to use.</param>
    /// <returns>A download item.</returns>
    public IDownloadItem Create(ProContentFileDownload fileDownload, IProContentDownloadDataRefresher downloadRefresher)
        => new ProContentDownloadItem(fileDownload, downloadProcessFactory, fileService, fileSystem, downloadRefresher);

    /// <summary>
    /// Creates a url download item that can download any file at the provided URL.
    /// </summary>
    /// <param name="url">The url to download the file from.</param>
    /// <param name="destination">The absolute path to download the file to.</param>
    /// <param name="name">The name of the file to download.</param>
    /// <returns>A download item.</returns>
    public IDownloadItem Create(string url, string destination, string name)
        => new UrlMediaDownloadItem(url, destination, name, downloadProcessFactory, fileService, fileSystem);
}
