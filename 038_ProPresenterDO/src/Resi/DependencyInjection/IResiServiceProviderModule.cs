/*
 * Registers the web client, update client, custom-endpoint store and endpoints with the Jab
 * container. The store is built once from the preferences folder. The endpoints are transient, so
 * every resolution builds a fresh ResiEndpoints from the store and the redirect host the API
 * service reports at that moment.
 */
using System.IO.Abstractions;
using Jab;
using ProPresenter.DO.Settings;
using Pro.Web.Services;

namespace ProPresenter.DO.Resi.DependencyInjection
{
    [ServiceProviderModule]
    [Singleton<IResiWebClient, ResiWebClient>]
    [Singleton<IResiCustomEndpointsStore>(Factory = nameof(GetResiCustomEndpointsStore))]
    [Transient<IResiEndpoints>(Factory = nameof(GetResiEndpoints))]
    [Singleton<IUpdateClient, UpdateClient>]
    public interface IResiServiceProviderModule
    {
        public static IResiCustomEndpointsStore GetResiCustomEndpointsStore(IFileSystem fileSystem)
        {
            return new ResiCustomEndpointsStore(fileSystem, CommonPaths.Preferences);
        }

        public static IResiEndpoints GetResiEndpoints(IResiCustomEndpointsStore endpointsStore,
                                                      IApiService apiService)
        {
            // Runs on every resolution, so a change to the stored custom endpoints or to the
            // redirect host shows up in the next client that asks for IResiEndpoints.
            return new ResiEndpoints(endpointsStore, apiService.GetTargetRedirectHost(true));
        }
    }
}
