using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.ProContent.Model.Collection;
using ProPresenter.DO.Playlists;

namespace ProPresenter.DO.ProContent
{
	/// <summary>
	/// Defines a service for presenting dialogs related to downloading ProContent assets.
	/// </summary>
	/// <remarks>This service abstracts the presentation of dialogs for downloading individual assets, asset
	/// collections, or pack assets, enabling platform-specific dialog implementations. All dialog operations
	/// return information about the selected download destination and format, if confirmed by the user.</remarks>
	public interface IProContentDialogService
	{
		/// <summary>
		/// Presents dialogs to download a ProContent pack asset and returns information about the selected download.
		/// </summary>
		/// <param name="asset">The ProContent pack asset to be downloaded. This parameter cannot be null.</param>
		/// <returns>An object containing information about the download, such as the selected format and target playlist, or
		/// null if the operation is canceled.</returns>
		IProContentDownloadInfo Show(IProContentPackAsset asset, VisualPlaylist defautSelected = null);

		/// <summary>
		/// Presents dialogs for downloading a ProContent asset and returns information about the selected download
		/// options.
		/// </summary>
		/// <param name="asset">The ProContent asset to be downloaded. This parameter cannot be null.</param>
		/// <returns>An object containing information about the download selection, such as the chosen format and target playlist,
		/// or null if the operation is canceled.</returns>
		IProContentDownloadInfo Show(IProContentDownloadableAsset asset, VisualPlaylist defautSelected = null);

		/// <summary>
		/// Presents dialogs to allow the user to select download options for the specified ProContent collection.
		/// </summary>
		/// <param name="collection">The ProContent collection to be downloaded. This parameter cannot be null.</param>
		/// <returns>An object containing the user's download selections, or null if the operation is canceled.</returns>
		IProContentDownloadInfo Show(IProContentDownloadableCollection collection, VisualPlaylist defautSelected = null);
	}
}
