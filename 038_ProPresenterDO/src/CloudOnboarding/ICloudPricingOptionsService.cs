using Pro.Web.Services;
using RestSharp;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace ProPresenter.DO.CloudOnboarding
{
    /// <summary>
    /// Service for getting cloud pricing options
    /// </summary>
    public interface ICloudPricingOptionsService
    {
        //--methods

        /// <summary>
        /// Gets the pricing page URI
        /// </summary>
        /// <param name="activationKey">activation key</param>
        /// <param name="workspaceSizeBytes">workspace size in bytes</param>
        /// <param name="ct">cancellation token</param>
        /// <returns>eventually, the pricing page URI</returns>
        Task<Uri> GetPricingPageUriAsync(string activationKey, long workspaceSizeBytes, CancellationToken ct = default);
    }
}
