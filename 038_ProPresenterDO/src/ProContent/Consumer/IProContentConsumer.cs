using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using ProPresenter.DO.CloudOnboarding.Model;
using Pro.Common.HTTP.Results;
using ProPresenter.DO.ProContent.Model;

namespace ProPresenter.DO.ProContent.Consumer
{
	/// <summary>
	/// Queries return IRequestResult, the same type IProContentDownloadFailedDialogService.Show
	/// accepts for failures.
	/// </summary>
	public interface IProContentConsumer : INotifyPropertyChanged
	{
		string ProContentApiBaseUrl { get; }

		string ProContentHomePageText { get; }

		/// <summary>
		/// Indicates whether the user is authorized to access premium ProContent assets.
		/// </summary>
		bool IsAuthorized { get; }

		/// <summary>
		/// Asynchronously retrieves the collection of root groups, optionally filtered by asset type.
		/// </summary>
		/// <param name="assetTypes">An optional filter that specifies which types of assets to include in the root groups. The default is <see
		/// cref="ProPresenter.DO.ProContent.Model.ProContentAssetTypeFilter.Default"/>.</param>
		/// <param name="cancellationToken">A cancellation token that can be used to cancel the asynchronous operation.</param>
		/// <returns>A task that represents the asynchronous operation. The task result contains the request result.</returns>
		Task<IRequestResult> GetRootGroupsAsync(
			ProContentAssetTypeFilter assetTypes = ProContentAssetTypeFilter.Default,
			CancellationToken cancellationToken = default);

		/// <summary>
		/// Uses the same asset filter default as GetRootGroupsAsync; pass Stickers to search the
		/// sticker catalog.
		/// </summary>
		Task<IRequestResult> GetSearchResultAsync(
			string searchTerm,
			ProContentAssetTypeFilter assetTypes = ProContentAssetTypeFilter.Default,
			CancellationToken cancellationToken = default);

		/// <summary>
		/// Fetches one group by its ID, using the same filter rules as the root query.
		/// </summary>
		Task<IRequestResult> GetGroupAsync(
			string groupId,
			ProContentAssetTypeFilter assetTypes = ProContentAssetTypeFilter.Default,
			CancellationToken cancellationToken = default);

		/// <summary>
		/// Retrieves download data for a specific asset format asynchronously.
		/// </summary>
		/// <param name="assetFormatId">The unique identifier of the asset format for which to retrieve download data.</param>
		/// <param name="cancellationToken">Cancellation token that can be used to cancel the async operation.</param>
		/// <returns>A result containing the download response.</returns>
		Task<IRequestResult> GetDownloadDataAsync(string assetFormatId, CancellationToken cancellationToken = default);

		/// <summary>
		/// Retrieves the URL for an asset's thumbnail image.
		/// </summary>
		/// <param name="assetFormatId">The identifier of the asset format for which to get the thumbnail URL.</param>
		/// <returns>A <see cref="Uri"/> pointing to the thumbnail image for the specified asset format.</returns>
		Uri? GetAssetThumbnailUrl(string assetFormatId);

		/// <summary>
		/// Fetches the pricing options applicable to the given workspace size.
		/// </summary>
		/// <param name="workspaceSizeBytes">Workspace size in bytes.</param>
		/// <param name="locale">Locale tag used for pricing display (e.g. "en-US").</param>
		/// <param name="workspaceName">Optional workspace name.</param>
		/// <param name="ct">Cancellation token.</param>
		/// <returns>The pricing options response.</returns>
		Task<PricingOptionsResponse?> GetPricingOptionsAsync(long workspaceSizeBytes, string locale,
			string? workspaceName = null, CancellationToken ct = default);
	}
}
