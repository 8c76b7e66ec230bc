/*
 * Talks to the content service over HTTP through an OAuth2 PKCE consumer built once in the
 * constructor, and tracks sign-in state from the authorization store. Each catalog method builds a
 * GET request, adds the sticker filter, search term or escaped ID, and hands it to ExecuteAsync.
 * ExecuteAsync turns the response into a success, redirect, cancelled or error result instead of
 * throwing. GetPricingOptionsAsync unwraps that result to the data or null, and Dispose ends the
 * authorization subscription.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Pro.Common.AuthenticatingApiConsumer;
using Pro.Common.AuthenticatingApiConsumer.OAuth2;
using Pro.Common.Components;
using Pro.Common.HTTP.Results;
using Pro.Common.Logging;
using Pro.Common.OAuth.Authenticator;
using ProPresenter.DO.CloudOnboarding.Model;
using ProPresenter.DO.ProContent.Consumer.Model.Content;
using ProPresenter.DO.ProContent.Consumer.Model.Download;
using ProPresenter.DO.ProContent.Model;
using RestSharp;

namespace ProPresenter.DO.ProContent.Consumer
{
	/// <summary>
	/// Client of the ProContent API: the catalog's groups and search, download data, thumbnails and
	/// cloud pricing, sent with the account's content authorization (the same store and client
	/// information the organization service signs in with).
	/// </summary>
	public sealed class ProContentConsumer : NotifyPropertyChangedBase, IProContentConsumer, IDisposable
	{
		/// <summary>
		/// Sign-in paths are given relative to the base address passed with them, together with the
		/// callback address the flow expects.
		/// </summary>
		private const string AUTHORIZE_PATH = "/oauth/authorize";
		private const string GET_TOKEN_PATH = "/oauth/token";
		private const string AUTHORIZE_CALLBACK_URI = "https://vendor.example/oauth2/callback";

		/// <summary>
		/// In these templates, {0} is filled with an escaped ID by the methods below.
		/// </summary>
		private const string ROOT_GROUPS_ENDPOINT = "/api/v1/groups";
		private const string GROUP_ENDPOINT = "/api/v1/groups/{0}";
		private const string SEARCH_ENDPOINT = "/api/v1/search";
		private const string DOWNLOAD_ENDPOINT = "/api/v1/formats/{0}/download";
		private const string THUMBNAIL_ENDPOINT = "/api/v1/formats/{0}/thumbnail";
		private const string PRICING_OPTIONS_ENDPOINT = "/api/v1/cloud/pricing-options";

		/// <summary>
		/// API_BASE_URL is used for requests, thumbnail URLs and resolving redirect targets;
		/// PRO_CONTENT_BASE_URL is passed to the consumer and read by the two display properties.
		/// </summary>
		private static readonly Uri API_BASE_URL = new("https://api.vendor.example");
		private static readonly Uri PRO_CONTENT_BASE_URL = new("https://procontent.vendor.example");

		private readonly IAuthenticatingApiConsumer _apiConsumer;
		private readonly ILogger _logger;
		private readonly IDisposable _authorizationSubscription;
		private bool _isAuthorized;

		public ProContentConsumer(
			IAuthenticatingApiConsumerFactory consumerFactory,
			IOAuth2AuthorizationStore authorizationStorage,
			IOAuth2ClientInfoProvider clientInfoProvider,
			ILogger logger)
		{
			_logger = logger;
			_apiConsumer = consumerFactory.CreateOAuth2ConsumerWithPkceFlow(
				authorizationStorage,
				clientInfoProvider,
				API_BASE_URL,
				PRO_CONTENT_BASE_URL,
				AUTHORIZE_PATH,
				GET_TOKEN_PATH,
				AUTHORIZE_CALLBACK_URI);

			// The store replays its current state, so IsAuthorized is set before the constructor returns.
			_authorizationSubscription = authorizationStorage.IsAuthorized.Subscribe(authorized => IsAuthorized = authorized);
		}

		/// <summary>
		/// Gives the scheme and host, plus the port only when it is not the default, with no path.
		/// </summary>
		public string ProContentApiBaseUrl => PRO_CONTENT_BASE_URL.GetLeftPart(UriPartial.Authority);

		/// <summary>
		/// Host name alone, without a scheme.
		/// </summary>
		public string ProContentHomePageText => PRO_CONTENT_BASE_URL.Host;

		public bool IsAuthorized
		{
			get => _isAuthorized;
			private set => SetValue(ref _isAuthorized, value);
		}

		public Task<IRequestResult> GetRootGroupsAsync(ProContentAssetTypeFilter assetTypes = ProContentAssetTypeFilter.Default, CancellationToken cancellationToken = default)
			=> ExecuteAsync<Groups>(WithFilter(new RestRequest(ROOT_GROUPS_ENDPOINT), assetTypes), cancellationToken);

		/// <summary>
		/// The search reply is read as a single Group, not as Groups.
		/// </summary>
		public Task<IRequestResult> GetSearchResultAsync(string searchTerm, ProContentAssetTypeFilter assetTypes = ProContentAssetTypeFilter.Default, CancellationToken cancellationToken = default)
			=> ExecuteAsync<Group>(WithFilter(new RestRequest(SEARCH_ENDPOINT), assetTypes).AddQueryParameter("q", searchTerm), cancellationToken);

		/// <summary>
		/// The ID is escaped so characters such as '/' or '?' stay inside the path segment.
		/// </summary>
		public Task<IRequestResult> GetGroupAsync(string groupId, ProContentAssetTypeFilter assetTypes = ProContentAssetTypeFilter.Default, CancellationToken cancellationToken = default)
			=> ExecuteAsync<Group>(WithFilter(new RestRequest(string.Format(GROUP_ENDPOINT, Uri.EscapeDataString(groupId))), assetTypes), cancellationToken);

		public Task<IRequestResult> GetDownloadDataAsync(string assetFormatId, CancellationToken cancellationToken = default)
			=> ExecuteAsync<DownloadAssets>(new RestRequest(string.Format(DOWNLOAD_ENDPOINT, Uri.EscapeDataString(assetFormatId))), cancellationToken);

		/// <summary>
		/// Builds the URL without sending a request; a null or empty ID gives null, and an ID "a b"
		/// goes into the path as "a%20b".
		/// </summary>
		public Uri? GetAssetThumbnailUrl(string assetFormatId)
			=> string.IsNullOrEmpty(assetFormatId) ? null : new Uri(API_BASE_URL, string.Format(THUMBNAIL_ENDPOINT, Uri.EscapeDataString(assetFormatId)));

		/// <summary>
		/// The size is sent as decimal text.
		/// </summary>
		public async Task<PricingOptionsResponse?> GetPricingOptionsAsync(long workspaceSizeBytes, string locale, string? workspaceName = null, CancellationToken ct = default)
		{
			var request = new RestRequest(PRICING_OPTIONS_ENDPOINT)
				.AddQueryParameter("workspace_size", workspaceSizeBytes.ToString())
				.AddQueryParameter("locale", locale);
			if (!string.IsNullOrEmpty(workspaceName))
			{
				request.AddQueryParameter("workspace_name", workspaceName);
			}

			// Only a successful answer counts; the caller treats null as "no pricing".
			return await ExecuteAsync<PricingOptionsResponse>(request, ct).ConfigureAwait(false) is SuccessResult<PricingOptionsResponse> { Data: var pricing }
				? pricing
				: null;
		}

		public void Dispose() => _authorizationSubscription.Dispose();

		/// <summary>
		/// Only the Stickers filter changes the request; every other value, Default included, sends
		/// no asset_type.
		/// </summary>
		private static RestRequest WithFilter(RestRequest request, ProContentAssetTypeFilter assetTypes)
			=> assetTypes == ProContentAssetTypeFilter.Stickers ? request.AddQueryParameter("asset_type", "sticker") : request;

		/// <summary>
		/// Every outcome becomes an IRequestResult, so callers check the result type instead of
		/// catching exceptions.
		/// </summary>
		private async Task<IRequestResult> ExecuteAsync<T>(RestRequest request, CancellationToken cancellationToken)
		{
			try
			{
				var response = await _apiConsumer.ExecuteAsync<T>(request, Method.Get, cancellationToken).ConfigureAwait(false);
				// A successful status with no body counts as a failure and falls through to the
				// checks below.
				if (response.IsSuccessful && response.Data is { } data)
				{
					return new SuccessResult<T>(data);
				}

				// A redirect names the page (sign-in, upgrade) to open instead of the data.
				if ((int)response.StatusCode is >= 300 and < 400
					&& response.Headers?.FirstOrDefault(h => string.Equals(h.Name, "Location", StringComparison.OrdinalIgnoreCase))?.Value is string location
					&& Uri.TryCreate(API_BASE_URL, location, out var redirectUrl))
				{
					return new RedirectResult(redirectUrl);
				}

				// A failed response while cancellation is requested is reported as cancelled and
				// not logged.
				if (cancellationToken.IsCancellationRequested)
				{
					return new CancelledResult();
				}

				_logger.Warning("[{0}] Failed to get {1}. Returned status code: {2}, content: {3}", nameof(ProContentConsumer), request.Resource, response.StatusCode, response.Content);
				// When the client gave no exception, the status code's name becomes the error
				// message.
				return new ErrorResult(response.ErrorException ?? new WebException(response.StatusCode.ToString()));
			}
			catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
			{
				// Cancellation counts only when this token asked for it; any other
				// OperationCanceledException falls to the general handler and becomes an error.
				return new CancelledResult();
			}
			catch (Exception ex)
			{
				_logger.Warning("[{0}] Failed to get {1}: {2}", nameof(ProContentConsumer), request.Resource, ex);
				return new ErrorResult(ex);
			}
		}
	}
}
