/*
 * Declares creation of an observer for a ProContent file download inside a visual playlist. The
 * import callback is optional and defaults to null.
 */
using System;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.ProContent.Model.Download;

namespace ProPresenter.DO.Downloads {
  public interface IFileDownloadObserverFactory {
    IFileDownloadObserver CreateForProContent(ProContentFileDownload fileDownload, VisualPlaylist playlist, Action<IDownloadObserverCallbackData> importCallback = null);
  }
}
