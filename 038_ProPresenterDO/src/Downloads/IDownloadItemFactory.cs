/*
 * Declares two ways to build a download item: from a ProContent file download with a refresher for
 * its data, or from a plain URL, destination and name.
 */
using Pro.Common.Downloads;
using ProPresenter.DO.ProContent.Downloads;
using ProPresenter.DO.ProContent.Model.Download;

namespace ProPresenter.DO.Downloads {
  public interface IDownloadItemFactory {
    IDownloadItem Create(ProContentFileDownload fileDownload, IProContentDownloadDataRefresher downloadRefresher);
    IDownloadItem Create(string url, string destination, string name);
  }
}
