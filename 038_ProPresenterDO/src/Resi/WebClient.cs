/*
 * Talks to a remote web API for sign-in, sign-out and plugin updates, keeping the sign-in token in
 * App.Settings.ResiToken and mirroring it in AuthorizationState. Each call builds a RestRequest
 * that ExecuteRequest marks for test mode when the flag is set and runs against BaseUrl. Callers
 * mostly use the response's ResponseUri rather than its body. Sign-in takes two steps:
 * BeginAuthorization returns a login address to open, and TryCompleteAuthorization later takes the
 * token from the URL that comes back. Version lookups first fetch the download address, then
 * download and parse its JSON.
 */
using System;
using System.IO;
using Pro.Common;
using Pro.Common.Components;
using Pro.Common.Logging;
using Pro.Common.FeatureFlag;
using Pro.Common.OAuth;
using Pro.Registration;
using ProPresenter.DO.Preferences;
using RestSharp;

namespace ProPresenter.DO.Resi
{
    public class WebClient : NotifyPropertyChangedBase, IWebClient, IConsumer
    {
        #region Constants

        private const string BaseUrl = "https://api.vendor.example";
        private const string LoginEndpoint = "/v1/pro/jigsaw/login";
        private const string LogoutEndpoint = "/v1/pro/jigsaw/logout";
        private const string DownloadPluginEndpoint = "/v1/pro/jigsaw/download_plugin";
        private const string HomepageEndpoint = "/v1/pro/jigsaw/homepage";
        private const string MoreInfoEndpoint = "/v1/pro/jigsaw/more_info";
        private const string SupportEndpoint = "/v1/pro/jigsaw/support";
        
        private const string LoginIDParameter = "id";
        private const string LoginPluginInstalledParameter = "pluginInstalled";
        private const string PlatformParameter = "platform";
        private const string TestModeParameter = "isTest";
        private const string Win32Key = "win32";
        #endregion

        /// <summary>
        /// Set to Authorized by the constructor when a saved token exists; otherwise it keeps the
        /// enum's default value.
        /// </summary>
        private CredentialState _authorizationState;
        private readonly Func<bool> _checkPluginInstalled;
        private readonly HardwareIdentifier _hardwareIdentifier;
        private readonly IFlagService _flagService;

        public CredentialState AuthorizationState
        { 
            get => _authorizationState;
            // Changed only inside this class, always through SetValue so listeners are told of
            // each change.
            private set => SetValue(
                key: nameof(AuthorizationState),
                storage: ref _authorizationState,
                value: value
            );
        }

        public string MoreInfoLink => Pro.Web.WebConstants.GetTargetRedirectHost(true) + MoreInfoEndpoint;

        public string SupportEmail => "support@resi.io";

        /// <summary>
        /// Points to the support page once authorized and to the homepage otherwise, computed anew
        /// on every read.
        /// </summary>
        public string SupportLink => Pro.Web.WebConstants.GetTargetRedirectHost(true)  + 
            (AuthorizationState == CredentialState.Authorized ? SupportEndpoint : HomepageEndpoint);

        public string ManageAccountUrl => Pro.Web.WebConstants.GetTargetRedirectHost(true) + "/v1/pro/jigsaw/manage_account";

        public bool IsAuthorized => AuthorizationState == CredentialState.Authorized;
        
        public WebClient(Func<bool> checkPluginInstalled)
        {
            // This identifier's fingerprint is sent as the id parameter on both login and logout
            // requests, so both identify the same machine.
            _hardwareIdentifier = new HardwareIdentifier(new SystemKeyStorage(CommonPaths.InstallLocation));
            // A null callback becomes one that reports the plugin as not installed, so
            // BeginAuthorization can call it without a check.
            _checkPluginInstalled = checkPluginInstalled ?? (() => false);

            // Any non-empty saved token marks the client Authorized at start, with no request to
            // the server.
            if (!string.IsNullOrEmpty(App.Settings.ResiToken))
            {
                AuthorizationState = CredentialState.Authorized;
            }

            // ExecuteRequest treats a null flag service as test mode off, so a failed lookup here
            // does not stop requests.
            _flagService = Pro.Common.ServiceManager.DependencyManager.GetInstance<IFlagService>();
        }

        public string BeginAuthorization()
        {
            var apiRequest = new RestRequest(LoginEndpoint);
            apiRequest.AddParameter(LoginIDParameter, _hardwareIdentifier.Fingerprint);
            // Sends "1" when the plugin is installed and "0" otherwise.
            apiRequest.AddParameter(LoginPluginInstalledParameter, _checkPluginInstalled() ? "1" : "0");
            // Returns the response URI as text for the caller to open, or null when the response
            // or its URI is missing.
            return ExecuteRequest(apiRequest)?.ResponseUri?.ToString();
        }

        public bool TryCompleteAuthorization(string url)
        {
            // The state becomes Authorizing before parsing and stays there when no token is found,
            // since only success moves it on.
            AuthorizationState = CredentialState.Authorizing;
            // Reads the "token" query parameter: a URL ending in ?token=abc stores "abc" in
            // settings and sets Authorized.
            bool result = QueryHelper.TryGetValueFromURLQuery(url, "token", out string token);
            if (result)
            {
                App.Settings.ResiToken = token;
                AuthorizationState = CredentialState.Authorized;
            }
            return result;
        }

        /// <summary>
        /// Only obtains the logout address; the local token is cleared separately by Deauthorize.
        /// </summary>
        public string GetDeauthorizationResource()
        {
            var apiRequest = new RestRequest(LogoutEndpoint);
            apiRequest.AddParameter(LoginIDParameter, _hardwareIdentifier.Fingerprint);
            return ExecuteRequest(apiRequest)?.ResponseUri?.ToString();
        }

        /// <summary>
        /// Clears local state only; no request is sent to the server.
        /// </summary>
        public void Deauthorize()
        {
            AuthorizationState = CredentialState.Unauthorized;
            App.Settings.ResiToken = string.Empty;
        }

        public Version GetLatestVersion(Version apiVersion) => GetDownloadJsonData(apiVersion)?.Version;

        /// <summary>
        /// Falls back to an empty string when the lookup returns null.
        /// </summary>
        public string GetLatestVersionDownloadLink(Version apiVersion) => 
            GetDownloadJsonData(apiVersion)?.Win32.Url ?? string.Empty;
        
        /// <summary>
        /// Fetches the download address, opens it with System.Net.WebClient and passes the whole
        /// body with the requested API version to UpdateHelper.GetLatestUploader. Only errors while
        /// parsing are caught, logged and turned into null; errors opening the stream reach the
        /// caller.
        /// </summary>
        private Uploader GetDownloadJsonData(Version apiVersion) 
        {
            string url = GetDownloadLink();
            System.Net.WebClient client = new System.Net.WebClient();
            using (var stream = client.OpenRead(url))
            {
                using (StreamReader reader = new StreamReader(stream))
                {
                    try
                    {
                        return UpdateHelper.GetLatestUploader(reader.ReadToEnd(), apiVersion);
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex);
                        return null;
                    }
                }
            }
        }

        /// <summary>
        /// Asks the download endpoint for the win32 build and returns the resulting response URI,
        /// or an empty string when there is none.
        /// </summary>
        private string GetDownloadLink()
        {
            var apiRequest = new RestRequest(DownloadPluginEndpoint);
            apiRequest.AddParameter(PlatformParameter, Win32Key);
            return ExecuteRequest(apiRequest)?.ResponseUri?.ToString() ?? string.Empty;
        }

        private RestResponse ExecuteRequest(RestRequest request)
        {
            // With the ResiTestMode flag set, every request gets isTest=1; a missing flag service
            // counts as off.
            if (_flagService?.IsFlagSet(Flag.ResiTestMode) ?? false)
            {
                request.AddParameter(TestModeParameter, "1");
            }

            // A new RestClient is built for every request against the fixed BaseUrl.
            var client = new RestClient(BaseUrl);
            return client.Execute(request);
        }
    }
}
