using ProPresenter.DO.ProContent.Model.Download;
using System.Threading.Tasks;

namespace ProPresenter.DO.ProContent.Downloads;

/// <summary>
/// Refreshes download data before a download is retried. The returned value is compared by
/// reference: the same instance means nothing changed. A null result means the data could not be
/// refreshed.
/// </summary>
public interface IProContentDownloadDataRefresher
{
    /// <summary>
    /// Updates the given <paramref name="request"/>'s download and thumbnail URLs with current ProContent information.
    /// </summary>
    /// <param name="request">The request to refresh.</param>
    /// <returns><paramref name="request"/> when there was no change, new instance otherwise</returns>
    Task<ProContentFileDownload?> RefreshDownloadData(ProContentFileDownload request);
}
