using ProPresenter.DO.Media;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.ProContent.Downloads;
using ProPresenter.DO.ProContent.Model.Download;
using ProPresenter.DO.Settings;

using Pro.DO.Transitions;

using System;
using System.IO.Abstractions;

namespace ProPresenter.DO.Downloads;

/// <summary>
/// Factory class to create instances of <see cref="IFileDownloadObserver"/>.
/// </summary>
public class FileDownloadObserverFactory(IFileSystem fileSystem,
                                         IImport import,
                                         IApp app,
                                         IMediaFactory mediaFactory,
                                         ITransitionDescriptionCollection transitionDescriptions) : IFileDownloadObserverFactory
{
    /// <summary>
    /// Creates an instance of <see cref="IFileDownloadObserver"/> for the provided ProContent file download and playlist
    /// </summary>
    /// <param name="fileDownload">The file download to observe.</param>
    /// <param name="playlist">The playlist to add the media to.</param>
    /// <param name="importCallback">
    /// A callback to execute after the item has been imported.
    /// This callback can be provided the imported media, if media was imported.
    /// </param>
    public IFileDownloadObserver? CreateForProContent(ProContentFileDownload fileDownload, VisualPlaylist playlist, Action<IDownloadObserverCallbackData>? importCallback = default)
    {
        // A null download yields no observer rather than an exception, so callers must handle a
        // null result. The playlist and optional callback are passed through unchecked.
        if (fileDownload == null)
        {
            return default;
        }

        // Each call builds a separate observer that shares this factory's file system, import,
        // app, media factory and transition services.
        return new ProContentFileDownloadObserver(fileDownload, 
                                                  playlist, 
                                                  importCallback, 
                                                  fileSystem, 
                                                  import, 
                                                  app, 
                                                  mediaFactory,
                                                  transitionDescriptions);
    }
}
