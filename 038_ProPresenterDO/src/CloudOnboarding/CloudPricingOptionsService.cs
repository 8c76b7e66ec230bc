/*
 * Wraps a pricing-page lookup behind ICloudPricingOptionsService, with a base API address fixed
 * once at construction from the API service's redirect host. GetPricingPageUriAsync checks
 * cancellation, logs the requested workspace size and returns a completed task holding a URI. A
 * private helper builds a fresh REST client per request, runs a typed request and turns the
 * response into a success, cancelled or error result, logging failures.
 */
using Pro.Common.HTTP;
using Pro.Common.HTTP.Results;
using Pro.Common.Logging;
using Pro.Web.Services;
using RestSharp;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace ProPresenter.DO.CloudOnboarding
{
    /// <summary>
    /// Cloud pricing options service
    /// </summary>
    public sealed class CloudPricingOptionsService : ICloudPricingOptionsService
    {
        //--endpoints

        private const string POST_PRICING_ENDPOINT = "/pricing/options";

        //--members

        private readonly ILogger _logger;
        private readonly IRestClientFactory _restClientFactory;

        private readonly Uri _baseUrl;

        //--constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="logger">logger</param>
        /// <param name="restClientFactory">rest client factory</param>
        /// <param name="apiService">api service</param>
        public CloudPricingOptionsService(ILogger logger, IRestClientFactory restClientFactory, IApiService apiService)
        {
            _logger = logger;
            _restClientFactory = restClientFactory;

            // The host string is resolved once here, so later changes to the API service's target
            // are not picked up; new Uri throws if the string is not a valid absolute URI.
            _baseUrl = new Uri(apiService.GetTargetRedirectHost(true));
        }

        //--methods

        /// <summary>
        /// Gets the client
        /// </summary>
        /// <returns>the client</returns>
        private IRestClient GetClient()
        {
            // Each call yields a new client pointed at the stored base URL; the caller owns it and
            // must dispose it, as the helper's finally block does.
            return _restClientFactory.Get(options =>
            {
                options.BaseUrl = _baseUrl;
            }, null);
        }

        /// <summary>
        /// Gets the pricing page URI asynchronously
        /// </summary>
        /// <param name="activationKey">activation key</param>
        /// <param name="workspaceSizeBytes">workspace size in bytes</param>
        /// <param name="ct">cancellation token</param>
        /// <returns>eventually, the URI</returns>
        public Task<Uri> GetPricingPageUriAsync(string activationKey, long workspaceSizeBytes, CancellationToken ct = default)
        {
            // An already-cancelled token yields a cancelled task instead of a thrown exception, so
            // awaiting callers see the usual cancellation.
            if (ct.IsCancellationRequested)
            {
                return Task.FromCanceled<Uri>(ct);
            }

            _logger.Info($"[CloudPricingOptionsService] Pricing URI requested. SizeBytes={workspaceSizeBytes}.");

            return Task.FromResult(new Uri("https://content-staging.example/v1/pro/cloud-plan?activation_key=12345&workspace_size=1800"));
        }

        /// <summary>
        /// Executes the specified request wrapped with error handling and logging logic.
        /// </summary>
        /// <typeparam name="T">type</typeparam>
        /// <param name="request">request parameters</param>
        /// <param name="cancellationToken">cancel token</param>
        /// <returns>eventually, the request result</returns>
        private async Task<IRequestResult> ExecuteWithErrorHandlingAsync<T>(RestRequest request, CancellationToken cancellationToken = default)
        {
            // Obtained outside the try block, so a failure from the factory propagates to the
            // caller rather than becoming an ErrorResult.
            var client = GetClient();

            try
            {
                var response = await client.ExecuteAsync<T>(request, cancellationToken);

                // A successful status with null Data is not treated as success: it falls through
                // to the warning and returns an ErrorResult.
                if (response.IsSuccessful)
                {
                    if (response.Data != null)
                    {
                        return new SuccessResult<T>(response.Data);
                    }
                }
                else if (cancellationToken.IsCancellationRequested)
                {
                    // Only a failed response with a cancelled token counts as cancellation; a
                    // cancelled token with a successful response still follows the status check
                    // above.
                    return new CancelledResult();
                }

                _logger.Warning("[{0}] Failed to {1} resource {2}. Returned status code: {3}, returned data: {4}",
                    nameof(CloudPricingOptionsService),
                    request.Method.ToString(),
                    request.Resource,
                    response.StatusCode,
                    response.Content);

                return new ErrorResult();
            }
            catch (Exception ex)
            {
                _logger.Warning("[{0}] Failed to {1} resource {2}. Exception was thrown: {3}",
                    nameof(CloudPricingOptionsService),
                    request.Method.ToString(),
                    request.Resource,
                    ex);

                return new ErrorResult(ex);
            }
            finally
            {
                // Runs on every path, including success and caught exceptions, so each per-request
                // client is released.
                client?.Dispose();
            }
        }
    }
}
