/*
 * A download item for media fetched from a plain URL. The base class runs the download through the
 * injected process factory, and this class supplies the URL, a fixed name, no thumbnail and the
 * folder the result is imported into.
 */
using System.IO.Abstractions;
using Pro.Common.Downloads;
using static System.Reactive.Linq.Observable;

namespace ProPresenter.DO.Downloads;

public sealed class UrlMediaDownloadItem : DownloadItemBase, IUrlMediaDownloadItem
{
    public override IObservable<string> WhenNameChanged { get; }
    /// <summary>
    /// A new empty observable is made on each read, so subscribers never get a thumbnail and see
    /// completion at once.
    /// </summary>
    public override IObservable<Uri?>   WhenThumbnailUrlChanged => Empty<Uri?>();
    protected override string DownloadUrl { get; }

    private readonly string _destination;

    public UrlMediaDownloadItem(string url, string destination, string name, IDownloadProcessFactory processFactory, IFileService fileService, IFileSystem fileSystem) : base(processFactory, fileService, fileSystem)
    {
        DownloadUrl = url;
        // Return emits the name once to each subscriber and then completes.
        WhenNameChanged = Return(name);
        _destination = destination;
    }

    /// <summary>
    /// Matches only while Status is Active and the URL is equal by ordinal comparison, so a
    /// finished download of the same URL gives false.
    /// </summary>
    public bool MatchesActiveDownload(string url) => Status == DownloadStatus.Active && DownloadUrl == url;

    protected override string GetImportDestination() => _destination;
}
