/*
 * Creates observers for ProContent file downloads. It joins the download, target playlist and
 * optional import callback from each call with services injected once at construction: file
 * system, import, app, media factory and transition descriptions. The factory itself only checks
 * for a missing download and passes everything else straight to the new observer.
 */
using System.IO.Abstractions;
using ProPresenter.DO.Media;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.ProContent.Downloads;
using ProPresenter.DO.ProContent.Model.Download;
using ProPresenter.DO.Settings;
using Pro.DO.Transitions;

namespace ProPresenter.DO.Downloads;

public class FileDownloadObserverFactory : IFileDownloadObserverFactory
{
    private readonly IFileSystem _fileSystem;
    private readonly IImport     _import;
    private readonly IApp        _app;
    private readonly IMediaFactory     _mediaFactory;
    private readonly ITransitionDescriptionCollection _transitionDescriptions;

    public FileDownloadObserverFactory(IFileSystem fileSystem, IImport import, IApp app, IMediaFactory mediaFactory, ITransitionDescriptionCollection transitionDescriptions)
    {
        _fileSystem = fileSystem;
        _import = import;
        _app = app;
        _mediaFactory = mediaFactory;
        _transitionDescriptions = transitionDescriptions;
    }

    /// <summary>
    /// Returns null when fileDownload is null; playlist and importCallback may be null and are
    /// passed on as they are.
    /// </summary>
    public IFileDownloadObserver? CreateForProContent(ProContentFileDownload? fileDownload, VisualPlaylist? playlist, Action<IDownloadObserverCallbackData>? importCallback = null)
    {
        if(fileDownload == null)
            return null;
        return new ProContentFileDownloadObserver(fileDownload, playlist, importCallback, _fileSystem, _import, _app, _mediaFactory, _transitionDescriptions);
    }
}
