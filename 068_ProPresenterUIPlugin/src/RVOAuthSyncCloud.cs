using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// The program's sign-in to the cloud sync service: it keeps the OAuth token, secret and verifier
    /// and asks the service (CLOUD_SERVICE_URL setting, as the sync app) for the signed-in account.
    /// Without a configured service, or when the request fails, there is no account.
    /// </summary>
    public class RVOAuthSyncCloud
    {
        private static RVOAuthSyncCloud _instance;
        private static readonly object _syncLock = new object();
        private readonly string _serviceUrl;

        private RVOAuthSyncCloud()
        {
            string url = ConfigurationManager.AppSettings["CLOUD_SERVICE_URL"];
            _serviceUrl = string.IsNullOrEmpty(url) ? null : url.TrimEnd('/') + "/";
            Token = TokenSecret = Verifier = string.Empty;
        }

        public static RVOAuthSyncCloud GetInstance()
        {
            lock (_syncLock)
            {
                return _instance ?? (_instance = new RVOAuthSyncCloud());
            }
        }

        public string Token { get; private set; }

        public string TokenSecret { get; private set; }

        public string Verifier { get; private set; }

        /// <summary>
        /// The page where the user grants the program access; null without a configured service.
        /// </summary>
        public string AuthorizationLink
        {
            get { return _serviceUrl == null ? null : _serviceUrl + "authorize?oauth_token=" + Uri.EscapeDataString(Token); }
        }

        public void ReloadTokens(string token, string tokenSecret, string verifier)
        {
            Token = token ?? string.Empty;
            TokenSecret = tokenSecret ?? string.Empty;
            Verifier = verifier ?? string.Empty;
        }

        public void SetTokenVerifier(string token, string verifier)
        {
            Token = token ?? string.Empty;
            Verifier = verifier ?? string.Empty;
        }

        public void LogoutCloudSync()
        {
            ReloadTokens(null, null, null);
        }

        public CloudAccountInfo GetLoggedUserAccount()
        {
            if (_serviceUrl == null || Token.Length == 0)
                return null;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(_serviceUrl + "account");
                request.Headers[HttpRequestHeader.Authorization] = "OAuth oauth_token=\"" + Uri.EscapeDataString(Token) + "\", oauth_verifier=\"" + Uri.EscapeDataString(Verifier) + "\"";
                using (WebResponse response = request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                    return (CloudAccountInfo)new DataContractJsonSerializer(typeof(CloudAccountInfo)).ReadObject(stream);
            }
            catch (WebException)
            {
                return null;
            }
        }
    }
}
