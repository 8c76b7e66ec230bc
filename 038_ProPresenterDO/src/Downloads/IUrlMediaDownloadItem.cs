/*
 * Extends download items with disposal and a check of a URL against the active download.
 */
using System;
using Pro.Common.Downloads;

namespace ProPresenter.DO.Downloads {
  public interface IUrlMediaDownloadItem : IDownloadItem, IDisposable {
    bool MatchesActiveDownload(string url);
  }
}
