using System;

using System.Threading.Tasks;

namespace ProPresenter.DO.ProContent
{
	/// <summary>
	/// Capability interface for providers that expose packaged ProContent assets with derived preview imagery.
	/// </summary>
	public interface IProContentAssetProvider
	{
		/// <summary>
		/// Asynchronously starts the download of an asset package.
		/// </summary>
		/// <param name="assetId">The identifier of the asset to download.</param>
		/// <returns>A task that completes when the download can be started.</returns>
		Task StartDownloadAssetAsync(string assetId);

		/// <summary>
		/// Retrieves the URL for an asset's thumbnail image.
		/// </summary>
		/// <param name="assetFormatId">The identifier of the asset format for which to get the thumbnail URL.</param>
		/// <returns>A <see cref="Uri"/> pointing to the thumbnail image for the specified asset format.</returns>
		Uri GetAssetThumbnailUrl(string assetFormatId);
	}
}
