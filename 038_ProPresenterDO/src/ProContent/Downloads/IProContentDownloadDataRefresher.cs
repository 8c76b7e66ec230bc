/*
 * Asynchronously takes a ProContentFileDownload request and returns a refreshed
 * ProContentFileDownload.
 */
using System.Threading.Tasks;

using ProPresenter.DO.ProContent.Model.Download;

namespace ProPresenter.DO.ProContent.Downloads
{
	public interface IProContentDownloadDataRefresher
	{
		Task<ProContentFileDownload> RefreshDownloadData(ProContentFileDownload request);
	}
}
