/*
 * Handles the web service's sign-in, sign-out and plugin-update lookups, and tracks whether the
 * app holds a sign-in token. Each request goes through ExecuteRequestAsync, which adds the test
 * flag when needed and records the last response status. The sign-in, sign-out and download calls
 * return the address that finally answered, not the body. Authorization starts with
 * BeginAuthorizationAsync, whose returned address the caller opens. It ends when a URL carrying a
 * token reaches TryCompleteAuthorization, which saves the token on the app settings. Version
 * lookups resolve the download address first, then fetch and filter its JSON.
 */
using System.Net.Http;
using ProPresenter.DO.Registration.State;
using Pro.Common.Components;
using Pro.Common.FeatureFlag;
using Pro.Common.HTTP;
using Pro.Common.OAuth;
using RestSharp;

namespace ProPresenter.DO.Resi
{
    public class ResiWebClient : NotifyPropertyChangedBase, IResiWebClient
    {
        public const string LoginIDParameter = "id";
        public const string LoginPluginInstalledParameter = "pluginInstalled";
        public const string PlatformParameter = "platform";
        public const string Win32Key = "win32";
        public const string TestModeParameter = "isTest";

        // A shared http client should be used
        private static readonly HttpClient _httpClient = new HttpClient();

        private readonly IRegistrationStateProvider _registrationStateProvider;
        private readonly IResiPlugin _resiPlugin;

        private readonly ProPresenter.DO.Settings.IApp _app;
        private readonly IFlagService _flagService;
        private readonly IRestClientFactory _clientFactory;
        private readonly IResiEndpoints _resiCustomEndpoints;

        private CredentialState _authorizationState;

        /// <summary>
        /// Raises change notification through SetValue, so bindings to this property and to the
        /// derived IsAuthorized state follow sign-in and sign-out.
        /// </summary>
        public CredentialState AuthorizationState
        {
            get { return _authorizationState; }
            private set { SetValue(nameof(AuthorizationState), ref _authorizationState, value); }
        }

        public string MoreInfoLink => _resiCustomEndpoints.MoreInfo;

        public string SupportEmail => "support@resi.io";

        /// <summary>
        /// Before sign-in there is no account to support, so the public home page is offered
        /// instead of the support page.
        /// </summary>
        public string SupportLink
        {
            get
            {
                return IsAuthorized
                    ? _resiCustomEndpoints.Support
                    : _resiCustomEndpoints.HomePage;
            }
        }

        public string ManageAccountUrl => _resiCustomEndpoints.ManageAccount;

        public bool IsAuthorized => AuthorizationState == CredentialState.Authorized;

        public bool UsesCustomEndpoints => _resiCustomEndpoints.IsCustom;

        /// <summary>How the last request to the service ended.</summary>
        public ResponseStatus StateOfLastRequest { get; private set; }

        public ResiWebClient(IRegistrationStateProvider registrationStateProvider,
                             IResiPlugin resiPlugin,
                             ProPresenter.DO.Settings.IApp app,
                             IFlagService flagService,
                             IRestClientFactory clientFactory,
                             IResiEndpoints resiCustomEndpoints)
        {
            _registrationStateProvider = registrationStateProvider;
            _resiPlugin = resiPlugin;

            _app = app;
            _flagService = flagService;
            _clientFactory = clientFactory;
            _resiCustomEndpoints = resiCustomEndpoints;

            // A token saved from an earlier session marks the client as Authorized straight away,
            // with no request to confirm it.
            if (!string.IsNullOrEmpty(_app.ResiToken))
            {
                AuthorizationState = CredentialState.Authorized;
            }
        }
        
        public async Task<string> BeginAuthorizationAsync()
        {
            var url = _resiCustomEndpoints.Login;

            // A missing login endpoint yields an empty string rather than an exception, so callers
            // only need to check for empty.
            if (url == null)
            {
                return string.Empty;
            }

            var request = new RestRequest(url, Method.Get);

            // The hardware fingerprint identifies this machine to the service; the same value is
            // sent on logout, so the two calls refer to the same sign-in.
            request.AddParameter(LoginIDParameter, _registrationStateProvider.HardwareInformation.HardwareFingerprint);
            request.AddParameter(LoginPluginInstalledParameter, _resiPlugin.PluginInstalled ? "1" : "0");

            var response = await ExecuteRequestAsync(request);

            // ResponseUri is where any redirects ended; a null response or URI becomes an empty
            // string.
            return response?.ResponseUri?.ToString() ?? string.Empty;
        }

        /// <summary>
        /// The state is set to Authorizing before parsing; if the URL has no token query value, it
        /// stays Authorizing and false is returned.
        /// </summary>
        public bool TryCompleteAuthorization(string url)
        {
            AuthorizationState = CredentialState.Authorizing;

            if (QueryHelper.TryGetValueFromURLQuery(url, "token", out string token))
            {
                _app.ResiToken = token;

                AuthorizationState = CredentialState.Authorized;
                return true;
            }

            return false;
        }

        public async Task<string> GetDeauthorizationResourceAsync()
        {
            var request = new RestRequest(_resiCustomEndpoints.Logout, Method.Get);
            request.AddParameter(LoginIDParameter, _registrationStateProvider.HardwareInformation.HardwareFingerprint);

            var response = await ExecuteRequestAsync(request);

            return response?.ResponseUri?.ToString() ?? string.Empty;
        }

        /// <summary>
        /// Clears the saved token locally without a request; GetDeauthorizationResourceAsync is the
        /// separate call that gives the service-side logout address.
        /// </summary>
        public void Deauthorize()
        {
            AuthorizationState = CredentialState.Unauthorized;
           _app.ResiToken = string.Empty;
        }

        public async Task<Version> GetLatestVersionAsync(Version apiVersion)
        {
            var downloadInfo = await GetDownloadJsonDataAsync(apiVersion);

            return downloadInfo?.Version;
        }

        /// <summary>
        /// Runs the whole lookup chain again rather than sharing a result with
        /// GetLatestVersionAsync, so calling both costs two rounds of requests.
        /// </summary>
        public async Task<string> GetLatestVersionDownloadLinkAsync(Version apiVersion)
        {
            var downloadInfo = await GetDownloadJsonDataAsync(apiVersion);

            return downloadInfo?.Win32?.Url ?? string.Empty;
        }

        /// <summary>
        /// First resolves the download address, then downloads the JSON it points to, then picks
        /// the newest uploader for apiVersion. Network or JSON errors are logged and give null, so
        /// callers see failure only as a null result.
        /// </summary>
        private async Task<Uploader> GetDownloadJsonDataAsync(Version apiVersion)
        {
            var downloadUrl = await GetDownloadLinkAsync();

            if (string.IsNullOrEmpty(downloadUrl))
            {
                return null;
            }

            try
            {
                // This fetch goes through the static HttpClient, not the REST client factory, so
                // it skips the test flag and does not update StateOfLastRequest.
                var resiJson = await _httpClient.GetStringAsync(downloadUrl);

                return UpdateHelper.GetLatestUploader(resiJson, apiVersion);
            }
            catch (Exception e)
            {
                Pro.Common.Logging.Log.Error(e);
            }

            return null;
        }

        private async Task<string> GetDownloadLinkAsync()
        {
            var request = new RestRequest(_resiCustomEndpoints.DownloadPlugin, Method.Get);
            request.AddParameter(PlatformParameter, Win32Key);

            var response = await ExecuteRequestAsync(request);

            return response?.ResponseUri?.ToString() ?? string.Empty;
        }

        /// <summary>
        /// Every REST call passes through here, so the test parameter and StateOfLastRequest apply
        /// uniformly. A null flag service counts as the flag being off.
        /// </summary>
        private async Task<RestResponse> ExecuteRequestAsync(RestRequest request)
        {
            if (_flagService?.IsFlagEnabled(Flag.ResiTest) ?? false)
            {
                request.AddParameter(TestModeParameter, "1");
            }

            var client = _clientFactory.Get();

            var response = await client.ExecuteAsync(request);
            // Stores the transport-level outcome, such as a timeout or completed call, even when
            // the HTTP status code is an error.
            StateOfLastRequest = response.ResponseStatus;
            return response;
        }
    }
}
