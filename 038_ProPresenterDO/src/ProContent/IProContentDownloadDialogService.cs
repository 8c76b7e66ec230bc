/*
 * Declares dialogs that return download info for a ProContent pack asset, downloadable asset or
 * collection, each with an optional preselected playlist that defaults to null.
 */
using Pro.Common.HTTP.Results;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.ProContent.Model.Collection;
using ProPresenter.DO.Playlists;

namespace ProPresenter.DO.ProContent
{
    public interface IProContentDownloadDialogService
    {
        IProContentDownloadInfo Show(IProContentPackAsset asset, VisualPlaylist defautSelected = null);

        IProContentDownloadInfo Show(IProContentDownloadableAsset asset, VisualPlaylist defautSelected = null);

        IProContentDownloadInfo Show(IProContentDownloadableCollection collection, VisualPlaylist defautSelected = null);

        /// <summary>
        /// Shows a request result; unlike the other overloads, it returns no download info.
        /// </summary>
        void Show(IRequestResult result);
    }
}
