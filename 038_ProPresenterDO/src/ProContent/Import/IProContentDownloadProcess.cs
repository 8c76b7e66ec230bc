/*
 * Declares one async step that downloads what the given download info describes.
 */
using System.Threading.Tasks;

namespace ProPresenter.DO.ProContent.Import
{
    public interface IProContentDownloadProcess
    {
        Task DownloadAsync(IProContentDownloadInfo downloadInfo);
    }
}
