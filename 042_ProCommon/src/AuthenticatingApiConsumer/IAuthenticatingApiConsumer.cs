using System.Threading;
using System.Threading.Tasks;
using RestSharp;

namespace Pro.Common.AuthenticatingApiConsumer {
    // A client of one web API that signs the user in (in the browser) and sends the token with each request.
    public interface IAuthenticatingApiConsumer {
        // The sign-in page to open in the browser.
        string GetLoginUrl();

        // Whether a URL the browser reached is this consumer's sign-in callback.
        bool IsAuthorizationCallback(string url);

        // Trades the code in the callback URL for tokens and stores them.
        Task CompleteAuthorizationWithUrlAsync(string url);

        // Sends the request with the current access token, refreshing it when it has run out.
        Task<RestResponse<T>> ExecuteAsync<T>(RestRequest request, Method method, CancellationToken cancellationToken = default);
    }
}
