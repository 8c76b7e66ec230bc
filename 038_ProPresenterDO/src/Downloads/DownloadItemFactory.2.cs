/*
 * Builds download items of two kinds, ProContent file downloads and plain URL media downloads.
 * Both get the same process factory, file service and file system injected here, so callers pass
 * only the data for each download.
 */
using System.IO.Abstractions;
using Pro.Common.Downloads;
using ProPresenter.DO.ProContent.Downloads;
using ProPresenter.DO.ProContent.Model.Download;

namespace ProPresenter.DO.Downloads;

public class DownloadItemFactory : IDownloadItemFactory
{
    private readonly IDownloadProcessFactory _downloadProcessFactory;
    private readonly IFileService _fileService;
    private readonly IFileSystem _fileSystem;

    public DownloadItemFactory(IDownloadProcessFactory downloadProcessFactory, IFileService fileService, IFileSystem fileSystem)
    {
        _downloadProcessFactory = downloadProcessFactory;
        _fileService = fileService;
        _fileSystem = fileSystem;
    }

    /// <summary>
    /// Only ProContent items take a refresher, and it comes from the caller rather than from the
    /// injected services.
    /// </summary>
    public IDownloadItem Create(ProContentFileDownload fileDownload, IProContentDownloadDataRefresher downloadRefresher) =>
        new ProContentDownloadItem(fileDownload, _downloadProcessFactory, _fileService, _fileSystem, downloadRefresher);

    /// <summary>
    /// The URL item imports into the given destination and reports the given name as its fixed
    /// display name.
    /// </summary>
    public IDownloadItem Create(string url, string destination, string name) =>
        new UrlMediaDownloadItem(url, destination, name, _downloadProcessFactory, _fileService, _fileSystem);
}
