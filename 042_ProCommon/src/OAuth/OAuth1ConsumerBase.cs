using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using Pro.Common.Components;

namespace Pro.Common.OAuth {
    // A client of a web service the user signs in to with OAuth 1.0a (HMAC-SHA1 signed requests):
    // a request token, the user's consent on the service's page, then the access token and secret.
    public abstract class OAuth1ConsumerBase : NotifyPropertyChangedBase, IConsumer {
        private static readonly HttpClient Client = new();

        private CredentialState _authorizationState = CredentialState.NotAuthorized;
        private string? _requestToken;
        private string? _requestTokenSecret;

        // The callback page's query parameter carrying the verifier.
        protected abstract string KeyFragment { get; }
        protected abstract string Key { get; }
        protected abstract string Secret { get; }
        protected abstract string RequestTokenURL { get; }
        protected abstract string AuthorizeURL { get; }
        protected abstract string AccessTokenURL { get; }
        protected abstract string CallbackURL { get; }

        public string? AccessToken { get; protected set; }

        public string? AccessTokenSecret { get; protected set; }

        public CredentialState AuthorizationState {
            get => _authorizationState;
            private set => SetValue(nameof(AuthorizationState), ref _authorizationState, value, nameof(IsAuthorized));
        }

        public bool IsAuthorized => AuthorizationState == CredentialState.Authorized;

        // Whether the sign-in page may go on to `url`.
        public virtual bool AllowedLoginURL(string url) => true;

        // Takes up the access token and secret held; without both the user must sign in.
        protected void Authorize() {
            if (string.IsNullOrEmpty(AccessToken) || string.IsNullOrEmpty(AccessTokenSecret)) {
                AuthorizationState = CredentialState.NotAuthorized;
                return;
            }
            AuthorizationState = CredentialState.Authorized;
            OnAuthorizationComplete();
        }

        // Gets a request token and gives the page the user signs in on.
        public async Task<string> GetAuthorizationURLAsync() {
            AccessToken = AccessTokenSecret = null;
            var answer = await PostForTokensAsync(RequestTokenURL, ("oauth_callback", CallbackURL)).ConfigureAwait(false);
            _requestToken = answer["oauth_token"];
            _requestTokenSecret = answer["oauth_token_secret"];
            return $"{AuthorizeURL}?oauth_token={Uri.EscapeDataString(_requestToken ?? string.Empty)}";
        }

        // Ends the sign-in when `url` is the callback page with the verifier; false for any other page.
        public async Task<bool> CompleteAuthorizationAsync(string url) {
            if (!url.StartsWith(CallbackURL, StringComparison.OrdinalIgnoreCase) || _requestToken is null)
                return false;
            string? verifier = HttpUtility.ParseQueryString(new Uri(url).Query)[KeyFragment];
            if (string.IsNullOrEmpty(verifier))
                return false;

            AccessToken = _requestToken;
            AccessTokenSecret = _requestTokenSecret;
            var answer = await PostForTokensAsync(AccessTokenURL, ("oauth_verifier", verifier)).ConfigureAwait(false);
            AccessToken = answer["oauth_token"];
            AccessTokenSecret = answer["oauth_token_secret"];
            _requestToken = _requestTokenSecret = null;
            Authorize();
            return IsAuthorized;
        }

        public void Deauthorize() {
            AccessToken = AccessTokenSecret = null;
            AuthorizationState = CredentialState.NotAuthorized;
            OnDeauthorize();
        }

        protected virtual void OnAuthorizationComplete() { }

        protected virtual void OnDeauthorize() { }

        // A signed GET; the callback gets the answer and its body.
        protected async Task SendRequestAsync(string url, Action<HttpResponseMessage, string> callback) {
            using var request = new HttpRequestMessage(HttpMethod.Get, url);
            request.Headers.TryAddWithoutValidation("Authorization", AuthorizationHeader(HttpMethod.Get, new Uri(url)));
            using var response = await Client.SendAsync(request).ConfigureAwait(false);
            callback(response, await response.Content.ReadAsStringAsync().ConfigureAwait(false));
        }

        private async Task<System.Collections.Specialized.NameValueCollection> PostForTokensAsync(string url, (string Name, string Value) extra) {
            using var request = new HttpRequestMessage(HttpMethod.Post, url);
            request.Headers.TryAddWithoutValidation("Authorization", AuthorizationHeader(HttpMethod.Post, new Uri(url), extra));
            using var response = await Client.SendAsync(request).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
            return HttpUtility.ParseQueryString(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
        }

        // RFC 5849: the signature covers the method, the address without its query, and every
        // oauth and query parameter, sorted and percent-encoded; it is keyed by both secrets.
        private string AuthorizationHeader(HttpMethod method, Uri uri, params (string Name, string Value)[] extra) {
            var oauth = new List<(string Name, string Value)> {
                ("oauth_consumer_key", Key),
                ("oauth_nonce", Guid.NewGuid().ToString("N")),
                ("oauth_signature_method", "HMAC-SHA1"),
                ("oauth_timestamp", DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString()),
                ("oauth_version", "1.0"),
            };
            if (!string.IsNullOrEmpty(AccessToken))
                oauth.Add(("oauth_token", AccessToken));
            oauth.AddRange(extra);

            var query = HttpUtility.ParseQueryString(uri.Query);
            var all = oauth.Concat(query.AllKeys.Where(k => k != null).SelectMany(k => query.GetValues(k)!.Select(v => (Name: k!, Value: v))))
                .Select(p => (Name: Encode(p.Name), Value: Encode(p.Value)))
                .OrderBy(p => p.Name, StringComparer.Ordinal).ThenBy(p => p.Value, StringComparer.Ordinal);
            string baseString = string.Join("&", method.Method, Encode(uri.GetLeftPart(UriPartial.Path)),
                Encode(string.Join("&", all.Select(p => $"{p.Name}={p.Value}"))));
            using var hmac = new HMACSHA1(Encoding.ASCII.GetBytes($"{Encode(Secret)}&{Encode(AccessTokenSecret ?? string.Empty)}"));
            oauth.Add(("oauth_signature", Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(baseString)))));

            return "OAuth " + string.Join(", ", oauth.Select(p => $"{Encode(p.Name)}=\"{Encode(p.Value)}\""));
        }

        private static string Encode(string value) => Uri.EscapeDataString(value);
    }
}
