using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

using Pro.Common.HTTP.Results;
using ProPresenter.DO.ProContent.Model;
using ProPresenter.DO.CloudOnboarding.Model;
using System;

namespace ProPresenter.DO.ProContent.Consumer;

/// <summary>
/// Provides a lower-level API to access <see href="ProContentApiBaseUrl">ProContent API</see> service.
/// </summary>
public interface IProContentConsumer : INotifyPropertyChanged
{
    /// <summary>
    /// Gets the ProContent api base url.
    /// </summary>
    string ProContentApiBaseUrl { get; }

    /// <summary>
    /// Gets the ProContent home page text.
    /// </summary>
    string? ProContentHomePageText { get; }

    /// <summary>
    /// Gets a value indicating whether this instance is authorized.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is authorized; false otherwise.
    /// </value>
    bool IsAuthorized { get; }

    /// <summary>
    /// Gets the root (content) folders list.
    /// Current user (in context) must be authorized.
    /// </summary>
    /// <param name="assetTypes">Identifies asset groups (e.g. regular or sticker) to be fetched in the result.</param>
    /// <param name="cancellationToken" default="default"> A token denoting the request to cancel the operation.</param>
    /// <returns>A task that represents the asynchronous operation</returns>
    Task<IRequestResult?> GetRootGroupsAsync(ProContentAssetTypeFilter assetTypes = ProContentAssetTypeFilter.Default, CancellationToken cancellationToken = default);

    /// <summary>
    /// Gets the search result.
    /// Current user (in context) must be authorized.
    /// </summary>
    /// <param name="searchTerm">The search term.</param>
    /// <param name="assetTypes">Identifies asset groups (e.g. regular or sticker) to be fetched in the result.</param>
    /// <param name="cancellationToken" default="default"> A token denoting the request to cancel the operation.</param>
    /// <returns>A task that represents the asynchronous operation</returns>
    Task<IRequestResult?> GetSearchResultAsync(string searchTerm, ProContentAssetTypeFilter assetTypes = ProContentAssetTypeFilter.Default, CancellationToken cancellationToken = default);

    /// <summary>
    /// Gets a specific group.
    /// Current user (in context) must be authorized.
    /// </summary>
    /// <param name="groupId">The group identifier.</param>
    /// <param name="assetTypes">Identifies asset groups (e.g. regular or sticker) to be fetched in the result.</param>
    /// <param name="cancellationToken" default="default"> A token denoting the request to cancel the operation.</param>
    /// <returns>A task that represents the asynchronous operation</returns>
    Task<IRequestResult?> GetGroupAsync(string groupId, ProContentAssetTypeFilter assetTypes = ProContentAssetTypeFilter.Default, CancellationToken cancellationToken = default);

    /// <summary>
    /// Gets a specific asset's download information.
    /// Current user (in context) must be authorized.
    /// </summary>
    /// <param name="assetFormatId">The asset's Id.</param>
    /// <param name="cancellationToken" default="default"> A token denoting the request to cancel the operation.</param>
    /// <returns>A task that represents the asynchronous operation</returns>
    Task<IRequestResult?> GetDownloadDataAsync(string assetFormatId, CancellationToken cancellationToken = default);

    /// <summary>
    /// A thumbnail URL of this asset.
    /// </summary>
    Uri? GetAssetThumbnailUrl(string assetFormatId);

    /// <summary>
    /// Gets the latest pricing information for <paramref name="workspaceSizeBytes"/>.
    /// </summary>
    /// <param name="workspaceSizeBytes">Current size of the workspace (in bytes).</param>
    /// <param name="locale">Customer's locale (language) identified via ISO-639.</param>
    /// <param name="workspaceName">Name of the current workspace.</param>
    /// <param name="ct">Cancellation token.</param>
    /// <returns>Latest pricing information to run Pro.</returns>
    Task<PricingOptionsResponse?> GetPricingOptionsAsync(long workspaceSizeBytes, string locale, string? workspaceName = null, CancellationToken ct = default);
}
