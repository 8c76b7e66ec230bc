/*
 * Declares a single hook that receives a download item to observe.
 */
using Pro.Common.Downloads;

namespace ProPresenter.DO.Downloads {
  public interface IFileDownloadObserver {
    void Observe(IDownloadItem downloadItem);
  }
}
