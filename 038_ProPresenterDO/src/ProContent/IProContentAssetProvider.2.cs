using System;
using System.Threading.Tasks;

using ProPresenter.DO.ProContent.Model.Asset;

namespace ProPresenter.DO.ProContent;

/// <summary>
/// Provides a way of acquiring ProContent asset for import purpose.
/// </summary>
public interface IProContentAssetProvider
{
    /// <summary>
    /// Starts asynchronous download of the asset identified by <paramref name="assetId"/>.
    /// </summary>
    /// <param name="assetId">The asset identifier.</param>
    /// <returns>Task object that signals the download completion.</returns>
    Task StartDownloadAssetAsync(string assetId);

    /// <summary>
    /// A thumbnail URL of this asset.
    /// </summary>
    Uri GetAssetThumbnailUrl(string assetFormatId);
}
