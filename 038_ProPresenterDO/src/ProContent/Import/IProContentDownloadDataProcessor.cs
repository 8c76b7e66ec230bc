/*
 * Declares how ProContent file downloads become download items, either all at once alongside the
 * download info or one at a time, plus a step returning a download's destination file as a string.
 */
using System.Collections.Generic;
using Pro.Common;
using Pro.Common.Downloads;
using ProPresenter.DO.ProContent.Model.Download;
using System.Threading.Tasks;

namespace ProPresenter.DO.ProContent.Import
{
    public interface IProContentDownloadDataProcessor
    {
        Task<IEnumerable<IDownloadItem>> ProcessDownloadDataAsync(IEnumerable<ProContentFileDownload> downloadData, IProContentDownloadInfo downloadInfo);

        string CreateDestinationFile(ProContentFileDownload download);

        Task<IDownloadItem> DoDownloadAsync(ProContentFileDownload download);
    }
}
