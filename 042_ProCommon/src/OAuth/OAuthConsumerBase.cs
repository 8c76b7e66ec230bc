using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Web;
using Newtonsoft.Json;
using Pro.Common.Dispatcher;
using Pro.Common.HTTP;
using RestSharp;

namespace Pro.Common.OAuth {
    // A client of a web service the user signs in to with OAuth: keeps the user's tokens and sends
    // the service's requests, answering each on the UI thread.
    public abstract class OAuthConsumerBase {
        private readonly IUiDispatcher _uiDispatcher;
        private readonly IRestClientFactory _restClientFactory;

        protected OAuthConsumerBase(IUiDispatcher uiDispatcher, IRestClientFactory restClientFactory) {
            _uiDispatcher = uiDispatcher;
            _restClientFactory = restClientFactory;
        }

        public event Action? AuthorizationStateUpdated;

        public CredentialState AuthorizationState { get; private set; } = CredentialState.NoCredentials;

        public bool IsAuthorized => AuthorizationState == CredentialState.Authorized;

        public string? AccessToken { get; private set; }

        public string? RefreshToken { get; private set; }

        public DateTime? AccessTokenExpiration { get; private set; }

        // The page the user signs in on.
        protected abstract string GetAuthorizationURL();

        // The request for a resource, with what the service needs to know the user.
        protected abstract Request<T> PrepareRequest<T>(string resource);

        public string BeginAuthorization() => GetAuthorizationURL();

        // The page the sign-in ends on carries the tokens in its query or fragment
        // (access_token, refresh_token, expires_in seconds); any other page does not complete it.
        public bool TryCompleteAuthorization(string url) {
            if (!Uri.TryCreate(url, UriKind.Absolute, out Uri? uri))
                return false;

            var values = HttpUtility.ParseQueryString(uri.Fragment.TrimStart('#'));
            values.Add(HttpUtility.ParseQueryString(uri.Query));
            string? accessToken = values["access_token"];
            if (string.IsNullOrEmpty(accessToken))
                return false;

            Reauthorize(accessToken, values["refresh_token"],
                int.TryParse(values["expires_in"], out int seconds) ? DateTime.Now.AddSeconds(seconds) : null);
            return true;
        }

        // Takes up tokens got earlier; they are used until the service refuses them.
        protected void Reauthorize(string? accessToken, string? refreshToken, DateTime? expiration) {
            AccessToken = accessToken;
            RefreshToken = refreshToken;
            AccessTokenExpiration = expiration;
            AuthorizationState = CredentialState.Authorized;
            AuthorizationStateUpdated?.Invoke();
        }

        public void Deauthorize() {
            AccessToken = null;
            RefreshToken = null;
            AccessTokenExpiration = null;
            AuthorizationState = CredentialState.NoCredentials;
            AuthorizationStateUpdated?.Invoke();
        }

        protected Task SendRequestAsync(string resource, Method method, IDictionary<string, string>? parameters, object? body, Action<Response<dynamic>> callback) =>
            SendRequestAsync<dynamic>(resource, method, parameters, body, callback);

        // Parameters go in the query and the body as JSON with its names as written; the answer's
        // JSON body is read as T (a dynamic body is a JSON object), and the callback gets the
        // answer on the UI thread whatever it was.
        protected async Task SendRequestAsync<T>(string resource, Method method, IDictionary<string, string>? parameters, object? body, Action<Response<T>> callback) {
            Request<T> prepared = PrepareRequest<T>(resource);
            var request = new RestRequest(prepared.URL, method);
            foreach (var header in prepared.Headers)
                request.AddHeader(header.Key, header.Value);
            if (parameters != null)
                foreach (var parameter in parameters)
                    request.AddQueryParameter(parameter.Key, parameter.Value);
            if (body != null)
                request.AddStringBody(JsonConvert.SerializeObject(body), DataFormat.Json);

            RestResponse answer;
            using (IRestClient client = _restClientFactory.Get())
                answer = await client.ExecuteAsync(request).ConfigureAwait(false);

            var response = new Response<T> {
                StatusCode = (int)answer.StatusCode,
                IsSuccessful = answer.IsSuccessful,
                Body = ReadBody<T>(answer.Content)
            };
            await _uiDispatcher.InvokeAsync(() => callback(response)).ConfigureAwait(false);
        }

        private static T? ReadBody<T>(string? content) {
            if (string.IsNullOrEmpty(content))
                return default;
            try {
                return JsonConvert.DeserializeObject<T>(content);
            }
            catch (JsonException) {
                return default;
            }
        }
    }
}
