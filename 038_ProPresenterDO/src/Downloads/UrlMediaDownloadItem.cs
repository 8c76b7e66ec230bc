using Pro.Common.Downloads;

using System;
using System.IO.Abstractions;
using System.Reactive.Linq;

namespace ProPresenter.DO.Downloads;

/// <summary>
/// Manages downloading a file from a URL and tracking the download progess status and associated with the url file download.
/// </summary>
public sealed class UrlMediaDownloadItem: DownloadItemBase, IUrlMediaDownloadItem
{
    private readonly string _destination;

    /// <summary>
    /// Creates an instance of <see cref="UrlMediaDownloadItem"/> that will download a file from the provided url.
    /// </summary>
    /// <param name="url">The URL to download the file from.</param>
    /// <param name="destination">The absolute path to download the file to.</param>
    /// <param name="name">The name of the file to download.</param>
    /// <param name="processFactory">The factory to create download process.</param>
    /// <param name="fileService">Used for overwrite comparisons when the download finishes.</param>
    /// <param name="fileSystem">Used to determine if the local file exists already.</param>
    public UrlMediaDownloadItem(string url,
                                string destination,
                                string name,
                                IDownloadProcessFactory processFactory,
                                IFileService fileService,
                                IFileSystem fileSystem) : base(processFactory, fileService, fileSystem)
    {
        // Set only here. MatchesActiveDownload compares it by exact, case-sensitive string
        // equality, and only while Status is Active.
        DownloadUrl = url;
        // The name never changes, so the stream emits it once and completes.
        WhenNameChanged = Observable.Return(name);
        // Returned unchanged as the import destination, so it must already be the absolute path
        // given to the factory.
        _destination = destination;
    }

    /// <inheritdoc/>
    public bool MatchesActiveDownload(string url)
        => Status == DownloadStatus.Active
        && DownloadUrl == url;

    /// <inheritdoc/>
    public override IObservable<string> WhenNameChanged { get; }

    /// <inheritdoc/>
    public override IObservable<Uri> WhenThumbnailUrlChanged => Observable.Empty<Uri>();

    /// <inheritdoc/>
    protected override string DownloadUrl { get; }

    /// <inheritdoc/>
    protected override string GetImportDestination() => _destination;
}
